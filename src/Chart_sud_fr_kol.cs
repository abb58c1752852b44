/*
 * Charts per-month totals from the database function fn_mainfprc over a date range typed into two
 * boxes. The show button normalizes and checks both dates, then DrowChart runs the grouped query
 * through SetUpPiePoints, which stores the DataSet in dsr. SetUpPiePoints1 reads that same dsr
 * without querying, so it must be called second. Each point list feeds one spline series and is
 * kept in a field so the tooltip handler can look points up by index. Print, preview and save hand
 * the chart to a Graph instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYVELIN
{
    public class Chart_sud_fr_kol : Form
    {

        private double minrecord = 1e19;
        private double maxrecord = 0;
        /// <summary>
        /// Points last drawn into Series[0], with lstDataPoints1 for Series[1]. The tooltip handler
        /// indexes them by hit point index, which lines up because points are added in list order.
        /// </summary>
        List<AppDataPoint> lstDataPoints = null;
        List<AppDataPoint> lstDataPoints1 = null;
        /// <summary>
        /// Result of the last query from SetUpPiePoints. SetUpPiePoints1 reuses it, so both series
        /// come from one result set.
        /// </summary>
        System.Data.DataSet dsr = new System.Data.DataSet();
        Graph gr = new Graph();
        private Chart mscSales;
        internal ToolTip ToolTip1;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Label label2;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_Save;
        private Janus.Windows.EditControls.UIButton btn_Preview;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
        public Chart_sud_fr_kol()
        {
            InitializeComponent();
        }
        private void type_select()
        {
        }
        /// <summary>
        /// Both date boxes start at the value of mainclass.ShamsiDateNow. Nothing is drawn on load;
        /// the chart fills only when the show button succeeds.
        /// </summary>
        private void ChartKharid_Load(object sender, EventArgs e)
        {
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            tb_az_sabt.Focus();
            type_select();
            myclass.s.frm_load(this);
            tb_az_sabt.SelectAll();
        }
        /// <summary>
        /// Builds the date filter, runs the grouped query and returns one point per year/month row.
        /// It uses the pricsud column as the value and the mont text as the key.
        /// </summary>
        private List<AppDataPoint> SetUpPiePoints()
        {
            string s = "";
            string str = "";
            // A box adds a bound only when its text, after main.machdate, passes main.isdatep. The
            // text is converted with mainclass.ToSmalMiladiDate before it goes into the SQL.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                s = "and (dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (s.Length > 0)
                    s = s + "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    s = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";

            
            // Only rows with CPS = 1, ag = 0 and stut = 1 are counted, grouped and ordered by year
            // then month. For example, sealt summing to 500 and bayt to 300 in a month gives
            // pricsud 200. mont becomes the year and month joined by a slash.
            str = "SELECT  cast(sum(sealt) as decimal) as seal,cast(sum(bayt)as decimal) as bay,cast((sum(sealt)-sum(bayt)) as decimal) as pricsud " +
                            " , CAST(yeart AS nvarchar) + '/' + CAST(mont AS nvarchar)  AS mont " +
                " FROM dbo.fn_mainfprc() AS fn_mainfprc_1 " +
                " WHERE   (CPS = 1) AND (ag = 0) AND (stut = 1) ";
            if (s.Length > 0)
            {
                str += s;
            }
            str += " group by yeart, mont";
            str += " order by yeart, mont";
            dsr = mainclass.selsql(str);
            List<AppDataPoint> points = new List<AppDataPoint>();
            // A null result returns an empty list, so the series is cleared but not refilled.
            if (dsr != null)
            {
                for (int i = 0; i <= dsr.Tables[0].Rows.Count - 1; i++)
                {
                    AppDataPoint point;
                    point = new AppDataPoint();
                    point.DataValue = Convert.ToDouble(dsr.Tables[0].Rows[i]["pricsud"]);
                    point.DataKey = dsr.Tables[0].Rows[i]["mont"];
                    points.Add(point);
                }
            }
            return points;
        }
        /// <summary>
        /// Reads the seal column of the dsr left by SetUpPiePoints, with the same mont keys. Both
        /// lists therefore have equal length and order.
        /// </summary>
        private List<AppDataPoint> SetUpPiePoints1()
        {
            List<AppDataPoint> points = new List<AppDataPoint>();
            if (dsr != null)
            {
                for (int i = 0; i <= dsr.Tables[0].Rows.Count - 1; i++)
                {
                    AppDataPoint point;
                    point = new AppDataPoint();
                    point.DataValue = Convert.ToDouble(dsr.Tables[0].Rows[i]["seal"]);
                    point.DataKey = dsr.Tables[0].Rows[i]["mont"];
                    points.Add(point);
                }
            }
            return points;
        }
        /// <summary>
        /// Only data-point hits get text. The series name picks which list to read, Series1 or
        /// Series2 as named in InitializeComponent. The text is the key and value joined by a
        /// comma.
        /// </summary>
        private void mscSales_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            string strDataKey, strDataValue;
            ChartElementType eType = e.HitTestResult.ChartElementType;

            if (eType != ChartElementType.DataPoint)
                return;

            if (e.HitTestResult.PointIndex >= 0)
            {
                if (e.HitTestResult.Series.Name == "Series1")
                {
                    strDataKey = lstDataPoints[e.HitTestResult.PointIndex].DataKey.ToString();
                    strDataValue = lstDataPoints[e.HitTestResult.PointIndex].DataValue.ToString();
                    e.Text = strDataKey + ", " + strDataValue;
                }
                if (e.HitTestResult.Series.Name == "Series2")
                {
                    strDataKey = lstDataPoints1[e.HitTestResult.PointIndex].DataKey.ToString();
                    strDataValue = lstDataPoints1[e.HitTestResult.PointIndex].DataValue.ToString();
                    e.Text = strDataKey + ", " + strDataValue;
                }

            }
        }
        /// <summary>
        /// Reapplies title, spline type, legend text, fonts and axis titles after every redraw,
        /// overriding whatever the designer set.
        /// </summary>
        private void SetChart()
        {
            mscSales.Titles[0].Text = "نمودارمقایسه ای سود و فروش ";
            mscSales.Titles[0].Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);

            mscSales.Series[0].ChartType = SeriesChartType.Spline;
            mscSales.Series[0].LegendText = "مبلغ فروش";
            mscSales.Series[0].Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            ChartArea ca = mscSales.ChartAreas[0];
            // Interval 1 gives each month point its own X-axis label.
            ca.AxisX.Interval = 1;
            ca.AxisX.Minimum = 0;
            ca.AxisX.Title = "تاریخ";
            ca.AxisX.TitleFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            ca.AxisY.Title = "قیمت ";
            ca.AxisY.TitleFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            mscSales.Series[1].ChartType = SeriesChartType.Spline;
            mscSales.Series[1].LegendText = "مبلغ سود";
            mscSales.Series[1].Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        }
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrowChart();
        }
        /// <summary>
        /// Clears and refills both series, then styles them. Series[0] gets the pricsud values and
        /// Series[1] the seal values, and the order of the two SetUp calls must stay as is.
        /// </summary>
        private void DrowChart()
        {

            mscSales.Series[0].Points.Clear();

            lstDataPoints = SetUpPiePoints();
            for (int i = 0; i <= lstDataPoints.Count - 1; i++)
                mscSales.Series[0].Points.AddXY(lstDataPoints[i].DataKey, lstDataPoints[i].DataValue);

            mscSales.Series[1].Points.Clear();

            lstDataPoints1 = SetUpPiePoints1();
            for (int i = 0; i <= lstDataPoints1.Count - 1; i++)
                mscSales.Series[1].Points.AddXY(lstDataPoints1[i].DataKey, lstDataPoints1[i].DataValue);
            SetChart();
        }
        private bool ExistDataKey(List<AppDataPoint> lstDataPoints, object DataKey)
        {
            for (int i = 0; i <= lstDataPoints.Count - 1; i++)
            {
                if (lstDataPoints[i].DataKey == DataKey)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// After the shared leave handling, the text is replaced by its main.machdate form, so
        /// later checks see the normalized date.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string str;
            str = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = str;
        }
        /// <summary>
        /// Enter in the end-date box is turned into a Tab, moving focus to the next control.
        /// </summary>
        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string str; str = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = str;
        }
        /// <summary>
        /// Enter in the start-date box jumps to the end-date box. The key is suppressed so it is
        /// not handled further.
        /// </summary>
        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_ta_sabt.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Form settings are saved while closing, before FormClosed calls frm_close.
        /// </summary>
        private void Chart_sud_fr_kol_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Normalizes and checks the start date first, then the end date. The first invalid one
        /// shows a message, gets focus with its text selected, and stops the draw. DrowChart runs
        /// only when both pass.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            string str = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = str;
            if (!main.isdatep(tb_az_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_sabt.Focus();
                tb_az_sabt.SelectAll();
            }
            else
            {
                string str1 = main.machdate(tb_ta_sabt.Text);
                tb_ta_sabt.Text = str1;
                if (!main.isdatep(tb_ta_sabt.Text))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_ta_sabt.Focus();
                    tb_ta_sabt.SelectAll();
                }
                else
                    DrowChart();
            }

        }

        /// <summary>
        /// Print, preview and save each pass the chart control to the shared Graph instance.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            gr.PrintGraph(mscSales);
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            gr.PreviewGraph(mscSales);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            gr.SaveGraph(mscSales);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Chart_sud_fr_kol_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void Chart_sud_fr_kol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form cleanup.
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
        /// Designer layout: one chart area and legend holding two spline series named Series1 and
        /// Series2, whose names the tooltip handler relies on. The date group box and the buttons
        /// sit above and below the chart. It also wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Title title1 = new Title();
            this.mscSales = new Chart();
            this.ToolTip1 = new ToolTip(this.components);
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_Save = new Janus.Windows.EditControls.UIButton();
            this.btn_Preview = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.mscSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.ResumeLayout();
            // 
            // mscSales
            // 
            this.mscSales.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.mscSales.BorderlineColor = System.Drawing.Color.Black;
            this.mscSales.BorderlineDashStyle = ChartDashStyle.Solid;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX2.Interval = 1D;
            chartArea1.Name = "ChartArea1";
            this.mscSales.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.mscSales.Legends.Add(legend1);
            this.mscSales.Location = new System.Drawing.Point(13, 81);
            this.mscSales.Margin = new Padding(4);
            this.mscSales.Name = "mscSales";
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.LegendText = "مبلغ فروش";
            series1.Name = "Series1";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Spline;
            series2.Legend = "Legend1";
            series2.LegendText = "مبلغ سود";
            series2.Name = "Series2";
            this.mscSales.Series.Add(series1);
            this.mscSales.Series.Add(series2);
            this.mscSales.Size = new System.Drawing.Size(766, 406);
            this.mscSales.TabIndex = 1;
            this.mscSales.TabStop = false;
            this.mscSales.Text = "mscSales";
            title1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "نمودار مقایسه ای سودو فروش کل کالاها";
            this.mscSales.Titles.Add(title1);
            this.mscSales.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.mscSales_GetToolTipText);
            // 
            // g1
            // 
            this.g1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.g1.Controls.Add(this.uiButton2);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(13, 1);
            this.g1.Margin = new Padding(4);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(767, 70);
            this.g1.TabIndex = 0;
            this.g1.Text = "تاريخ خریدوفروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(18, 15);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 49);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 56;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(496, 33);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(673, 32);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_ta_sabt
            // 
            this.tb_ta_sabt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_sabt.Location = new System.Drawing.Point(380, 32);
            this.tb_ta_sabt.Margin = new Padding(4);
            this.tb_ta_sabt.MaxLength = 10;
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new System.Drawing.Size(107, 22);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Tag = "label2,se";
            this.tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta_sabt.Leave += new EventHandler(this.tb_ta_sabt_Leave);
            this.tb_ta_sabt.KeyPress += new KeyPressEventHandler(this.tb_ta_sabt_KeyPress);
            this.tb_ta_sabt.Enter += new EventHandler(this.tb_ta_sabt_Enter);
            // 
            // tb_az_sabt
            // 
            this.tb_az_sabt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_sabt.Location = new System.Drawing.Point(561, 32);
            this.tb_az_sabt.Margin = new Padding(4);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(107, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az_sabt.Leave += new EventHandler(this.tb_az_sabt_Leave);
            this.tb_az_sabt.Enter += new EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.KeyDown += new KeyEventHandler(this.tb_az_sabt_KeyDown);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Save.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_Save.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Save.Location = new System.Drawing.Point(584, 494);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.ShowFocusRectangle = false;
            this.btn_Save.Size = new System.Drawing.Size(60, 60);
            this.btn_Save.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Save.TabIndex = 64;
            this.btn_Save.Tag = "sa";
            this.btn_Save.Text = "ذخیره";
            this.btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Preview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Preview.Location = new System.Drawing.Point(644, 494);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Preview.ShowFocusRectangle = false;
            this.btn_Preview.Size = new System.Drawing.Size(73, 60);
            this.btn_Preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_Preview.TabIndex = 63;
            this.btn_Preview.Tag = "sh.pr";
            this.btn_Preview.Text = "پیش نمایش";
            this.btn_Preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Preview.Click += new EventHandler(this.btn_Preview_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(717, 494);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 62;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(524, 494);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 65;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(13, 494);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 66;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            // 
            // Chart_sud_fr_kol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Preview);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.mscSales);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Chart_sud_fr_kol";
            this.RightToLeft = RightToLeft.Yes;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "نمودارکلی مقایسه ای سودو فروش";
            this.Load += new EventHandler(this.ChartKharid_Load);
            this.FormClosed += new FormClosedEventHandler(this.Chart_sud_fr_kol_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.Chart_sud_fr_kol_FormClosing);
            this.Resize += new EventHandler(this.Chart_sud_fr_kol_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.mscSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
