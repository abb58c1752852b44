/*
 * A Windows Forms chart window that plots one or two spline series of values read through stored
 * procedures over a date range typed by the user. On load it reads a chart template for this form
 * (titles, procedure names, field names, legend text), formats the chart from it, then fills it.
 * Every redraw, whether triggered by leaving a date box or changing the day/month/year combo, goes
 * through DrowChart, which builds point lists via SetUpPiePoints and SetUpPiePoints1. Both lists
 * are filled from the single shared DataSet dsr, so their order matters. The kept point lists also
 * drive tooltips and axis scrolling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using System.Data;



namespace CYVELIN
{
    public partial class Chart_fr_kh_kol_dat : Form
    {
        /// <summary>
        /// Helper whose print, preview and save methods receive the chart control.
        /// </summary>
        Graph gr = new Graph();
        /// <summary>
        /// Shared result set: GetData clears and refills it on each query, and both point builders
        /// read it.
        /// </summary>
        DataSet dsr = new DataSet();
        /// <summary>
        /// Points of Series1, kept after drawing so tooltip and scroll handlers can index them by
        /// point position.
        /// </summary>
        private List<AppDataPoint> lstDataPoints;
        /// <summary>
        /// Points of Series2; only filled when the template has two rows.
        /// </summary>
        private List<AppDataPoint> lstDataPoints1;
        string chartname = "";
        string XTitle = "";
        string YTitle = "";
        string spnam1 = "";
        string Xfield1 = "";
        string Yfield1 = "";
        string LegendText1 = "";
        string spnam2 = "";
        string Xfield2 = "";
        string Yfield2 = "";
        string LegendText2 = "";
        /// <summary>
        /// Number of template rows; exactly 2 enables the second series, any other count removes
        /// it.
        /// </summary>
        int recordcount = 0;

        public Chart_fr_kh_kol_dat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The template must be read before SetChart and before any drawing, since both use the
        /// fields it sets.
        /// </summary>
        private void ChartKharid_Load(object sender, EventArgs e)
        {
            // Both range boxes start at today's Shamsi date, so the first chart covers a single
            // day.
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            tb_az_sabt.Focus();
            GetChartTemplate();
            cb_dat.SelectedIndex = 0;
            SetChart();
            CYVELIN.myclass.s.frm_load(this);
            tb_az_sabt.SelectAll();
        }

        //Get Data From Database
        void GetDataDay(string spnam)
        {
            string WhereConn = "";
            // Each bound is added only if the normalized text passes main.isdatep, and single
            // quotes are doubled inside the literal. With both dates valid the fragment is
            // (dat>='from')and(dat<='to'); with only one valid, only that bound is used.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                WhereConn = "(dat>='" + tb_az_sabt.Text.Trim().Replace("'", "''") + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (WhereConn.Length > 0)
                    WhereConn = WhereConn + "and (dat<='" + tb_ta_sabt.Text.Trim().Replace("'", "''") + "')";
                else
                    WhereConn = "(dat<='" + tb_ta_sabt.Text.Trim().Replace("'", "''") + "')";
            // If neither date is valid no query runs and dsr keeps whatever the previous call
            // loaded.
            if (WhereConn.Length > 0)
            {
                GetData(spnam, WhereConn, 0);
            }
        }

        //Get Data From Database
        void GetDataMont(string spnam)
        {
            string WhereConn = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                WhereConn = "(dat>='" + tb_az_sabt.Text.Trim().Substring(0, 7).Replace("'", "''") + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (WhereConn.Length > 0)
                    WhereConn = WhereConn + "and (dat<='" + tb_ta_sabt.Text.Trim().Substring(0, 7).Replace("'", "''") + "')";
                else
                    WhereConn = "(dat<='" + tb_ta_sabt.Text.Trim().Substring(0, 7).Replace("'", "''") + "')";
            if (WhereConn.Length > 0)
            {
                // Passes 1 as stat, matching combo index 1.
                GetData(spnam, WhereConn, 1);
            }
        }

        //Get Data From Database
        void GetDatayear(string spnam)
        {
            string WhereConn = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                WhereConn = "(dat>='" + tb_az_sabt.Text.Trim().Substring(0, 4).Replace("'", "''") + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (WhereConn.Length > 0)
                    WhereConn = WhereConn + "and (dat<='" + tb_ta_sabt.Text.Trim().Substring(0, 4).Replace("'", "''") + "')";
                else
                    WhereConn = "(dat<='" + tb_ta_sabt.Text.Trim().Substring(0, 4).Replace("'", "''") + "')";
            if (WhereConn.Length > 0)
            {
                GetData(spnam, WhereConn, 2);
            }
        }

        /// <summary>
        /// Runs the named stored procedure with the where fragment and the period code (0 day, 1
        /// month, 2 year, the combo index) and loads every result table into dsr, replacing its
        /// previous rows.
        /// </summary>
        void GetData(string spName,string WhereConn, int stat)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            con.Open();
            SqlCommand SqlCom = con.CreateCommand();
            SqlCom.CommandType = CommandType.StoredProcedure;
            SqlCom.CommandTimeout = 150000;
            SqlCom.CommandText = spName;


            SqlCom.Parameters.AddWithValue("@WhereConn", WhereConn);
            SqlCom.Parameters.AddWithValue("@stat", stat);
            SqlDataAdapter da = new SqlDataAdapter(SqlCom);
            dsr.Clear();
            da.Fill(dsr);
        }
        
        /// <summary>
        /// Asks chart_template_sp for the rows registered under this form's Name. Row 0 sets the
        /// title, axis titles and the first series' procedure, fields and legend; row 1, only when
        /// exactly two rows come back, sets the second series.
        /// </summary>
        void GetChartTemplate()
        {
               
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            con.Open();
            SqlCommand SqlCom = con.CreateCommand();
            SqlCom.CommandType = CommandType.StoredProcedure;
            SqlCom.CommandTimeout = 150000;
            SqlCom.CommandText = "chart_template_sp";
            SqlCom.Parameters.AddWithValue("@formnam", this.Name);

            SqlDataAdapter da = new SqlDataAdapter(SqlCom);
            dsr.Clear();
            da.Fill(ds);
            // Reads row 0 with no row-count check, so the procedure is expected to return at least
            // one row.
            chartname = ds.Tables[0].Rows[0]["chartnam"].ToString();
            XTitle = ds.Tables[0].Rows[0]["XTitle"].ToString();
            YTitle = ds.Tables[0].Rows[0]["YTitle"].ToString();
            spnam1 = ds.Tables[0].Rows[0]["spnam"].ToString();
            Xfield1 = ds.Tables[0].Rows[0]["Xfield"].ToString();
            Yfield1 = ds.Tables[0].Rows[0]["Yfield"].ToString();
            LegendText1 = ds.Tables[0].Rows[0]["LegendText"].ToString();
            recordcount = ds.Tables[0].Rows.Count;
            // With three or more rows this is false, so only the first row is used and SetChart
            // removes Series2.
            if (recordcount == 2)
            {
                spnam2 = ds.Tables[0].Rows[1]["spnam"].ToString();
                Xfield2 = ds.Tables[0].Rows[1]["Xfield"].ToString();
                Yfield2 = ds.Tables[0].Rows[1]["Yfield"].ToString();
                LegendText2 = ds.Tables[0].Rows[1]["LegendText"].ToString();

            }
        }

        /// <summary>
        /// Routes to the day, month or year query by combo position; with no selection (-1) nothing
        /// is queried.
        /// </summary>
        void GetData(string spnam)
        {
            if (cb_dat.SelectedIndex != -1)
            {
                switch (Convert.ToInt32(cb_dat.SelectedIndex))
                {
                    case 0:
                        GetDataDay(spnam);
                        break;
                    case 1:
                        GetDataMont(spnam);
                        break;
                    case 2:
                        GetDatayear(spnam);
                        break;
                }
            }


        }

        //Set Points for Chart
        private List<AppDataPoint> SetUpPiePoints()
        {
            //Configuring Database Connection

            GetData(spnam1);
            // Turns each row of the first result table into a point whose value is the Yfield1
            // column as double and whose key is the Xfield1 column as stored.
            List<AppDataPoint> pts = new List<AppDataPoint>();
            AppDataPoint pt;
            if (dsr != null)
            {
 
           
                    for (int i = 0; i <= dsr.Tables[0].Rows.Count - 1; i++)
                    {
                        pt = new AppDataPoint();
                        pt.DataValue = Convert.ToDouble(dsr.Tables[0].Rows[i][Yfield1]);
                        pt.DataKey = dsr.Tables[0].Rows[i][Xfield1];
                        pts.Add(pt);

                    }
            }

            return pts;
        }
        //Set Points for Chart2
        private List<AppDataPoint> SetUpPiePoints1()
        {
            //Configuring Database Connection
            if (spnam1 != spnam2)
            {
                GetData(spnam2);
            }

            List<AppDataPoint> pts = new List<AppDataPoint>();
            AppDataPoint pt;
            
            if (dsr != null)
            {

                for (int i = 0; i <= dsr.Tables[0].Rows.Count - 1; i++)
                {
                    pt = new AppDataPoint();
                    pt.DataValue = Convert.ToDouble(dsr.Tables[0].Rows[i][Yfield2]);
                    pt.DataKey = dsr.Tables[0].Rows[i][Xfield2];
                    pts.Add(pt);
                }

            }
            return pts;
        }
        //Tooltip text for chart points
        private void mscSales_GetToolTipText(object sender, ToolTipEventArgs e)
        {

                string strKey, strValue;
                //Check selected Chart element and write proper tooltip text
                ChartElementType element = e.HitTestResult.ChartElementType;
                // Only data points get a tooltip; other chart elements leave the text unchanged.
                if (element != ChartElementType.DataPoint)
                {
                    return;
                }

                if (e.HitTestResult.PointIndex < 0)
                {
                    return;
                }
                // PointIndex is used directly as a list index because DrowChart added points to
                // each series in list order.
                if (e.HitTestResult.Series.Name=="Series1")
                {
                    strKey = lstDataPoints[e.HitTestResult.PointIndex].DataKey.ToString();
                    strValue = lstDataPoints[e.HitTestResult.PointIndex].DataValue.ToString();
                    e.Text = strKey +", "+ strValue;
                    

                }
                if (e.HitTestResult.Series.Name == "Series2")
                {
                    strKey = lstDataPoints1[e.HitTestResult.PointIndex].DataKey.ToString();
                    strValue = lstDataPoints1[e.HitTestResult.PointIndex].DataValue.ToString();
                    e.Text = strKey + ", " + strValue;


                }
                
            
        }
        //Initialize Chart Settings
        private void SetChart()
        {
            //Set Chart Area
            mscSales.Titles[0].Text = chartname;
            // The template values are applied here, overriding the title and series names set in
            // the designer.
            mscSales.Titles[0].Font = new Font("Tahoma", 12, FontStyle.Bold);
            mscSales.Series[0].ChartType = SeriesChartType.Spline;
            mscSales.Series[0].LegendText =LegendText1;
            mscSales.Series[0].Font = new Font("Tahoma", 8, FontStyle.Bold);

            ChartArea area = mscSales.ChartAreas[0];
            area.AxisX.Interval = 1;
            // X starts at 0 with an interval of 1, so every point gets its own axis label.
            area.AxisX.Minimum = 0;
            area.AxisX.Title = XTitle;
            area.AxisX.TitleFont = new Font("Tahoma", 8, FontStyle.Bold);
            area.AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;


            area.AxisY.Title = YTitle;
            area.AxisY.TitleFont = new Font("Tahoma", 8, FontStyle.Bold);

            if (recordcount  == 2)
            {
                mscSales.Series[1].ChartType = SeriesChartType.Spline;
                mscSales.Series[1].LegendText = LegendText2;
                mscSales.Series[1].Font = new Font("Tahoma", 8, FontStyle.Bold);

            }
            else
            {
                // Deletes Series2 from the chart for any template that does not have exactly two
                // rows; afterwards Series[1] no longer exists and later code only touches it when
                // recordcount is 2.
                mscSales.Series.RemoveAt(1);

            }

        }
        //Bind Data With Chart
        private void DrowChart()
        {
            //Return Record From Database
            mscSales.Series[0].Points.Clear();
            // Clears the old points first, so a redraw replaces rather than appends.
            lstDataPoints = SetUpPiePoints();
            for (int i = 0; i <= lstDataPoints.Count - 1; i++)
            {
                mscSales.Series[0].Points.AddXY(lstDataPoints[i].DataKey, lstDataPoints[i].DataValue);
            }

            // The second series is refreshed only for two-row templates, matching what SetChart
            // left in the chart.
            if (recordcount == 2)
            {
                mscSales.Series[1].Points.Clear();
                lstDataPoints1 = SetUpPiePoints1();
                for (int i = 0; i <= lstDataPoints1.Count - 1; i++)
                {
                    mscSales.Series[1].Points.AddXY(lstDataPoints1[i].DataKey, lstDataPoints1[i].DataValue);
                }

            }

        }
        #region For test Only
        /// <summary>
        /// Linear search over the list; == on two object operands compares references, so boxed
        /// values that are equal but distinct do not match.
        /// </summary>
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
        #endregion

        //check shamsi date value and format
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            // Normalizes the typed text with main.machdate and writes it back before validating
            // it.
            CYVELIN.myclass.s.leave(sender);
            string s = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = s;
            // An empty box passes and redraws; that bound is then left out of the where fragment.
            if (!main.isdatep(tb_az_sabt.Text) & tb_az_sabt.Text != "")
            {

                // Keeps focus in the box with its text selected, so the chart is not redrawn until
                // a valid date or an empty box is left.
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_sabt.Focus();
                tb_az_sabt.SelectAll();
            }
            else
            {
                DrowChart();
                CYVELIN.myclass.s.tb_l(tb_az_sabt);
            }

        }

        /// <summary>
        /// Enter moves to the next control, which raises Leave and so validation and redraw.
        /// </summary>
        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // An empty end date returns before normalization and redraw, so the chart keeps its
            // current points.
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;
            string s ;
             s = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = s;
            if (!main.isdatep(tb_ta_sabt.Text) & tb_ta_sabt.Text != "")
            {

                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_sabt.Focus();
            }

            // Runs after the validation message as well, with the check already shown to the user.
            DrowChart();
            CYVELIN.myclass.s.tb_l(tb_ta_sabt);
        }


        //Scroll chart horizontaly 
        private void tbGroupPercentage_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar runs from 0 to 20. At 20 the zoom is reset so the whole X axis shows;
            // any lower value zooms to axis range 0 to that value, e.g. 7 shows 0 to 7.
            if (tbGroupPercentage.Value == tbGroupPercentage.Maximum)
                mscSales.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            else
                mscSales.ChartAreas[0].AxisX.ScaleView.Zoom(0, tbGroupPercentage.Value);

        }

        private void mscSales_AxisScrollBarClicked(object sender, ScrollBarEventArgs e)
        {
            // Left false so the chart still applies its own scroll action after the adjustments
            // below.
            e.IsHandled = false;
            if (e.Axis == mscSales.ChartAreas[0].AxisX)
            {
                if (e.ButtonType == ScrollBarButtonType.SmallIncrement)
                {
                    // Each small increment jumps by the trackbar value until the position reaches
                    // Count-2, where it is clamped. With 10 points and value 5: 0 becomes 5, 5
                    // becomes 10, then 10 is not below 8 and the position is set to 8.
                    if (mscSales.ChartAreas[0].AxisX.ScaleView.Position < lstDataPoints.Count - 2)
                    {
                        mscSales.ChartAreas[0].AxisX.ScaleView.Position += tbGroupPercentage.Value;
                    }
                    else
                        mscSales.ChartAreas[0].AxisX.ScaleView.Position = lstDataPoints.Count - 2;
                }
                else if (e.ButtonType == ScrollBarButtonType.ThumbTracker)
                {
                    // Thumb dragging uses Count-1 as its limit, and on clamping to Count-2 marks
                    // the event handled so the chart does not scroll further.
                    if (mscSales.ChartAreas[0].AxisX.ScaleView.Position < lstDataPoints.Count - 1)
                    {
                        mscSales.ChartAreas[0].AxisX.ScaleView.Position += tbGroupPercentage.Value;
                    }
                    else
                    {

                        mscSales.ChartAreas[0].AxisX.ScaleView.Position = lstDataPoints.Count - 2;
                        e.IsHandled = true;
                    }
                }
                else if (e.ButtonType == ScrollBarButtonType.SmallDecrement)
                    mscSales.ChartAreas[0].AxisX.ScaleView.Position -= tbGroupPercentage.Value;
            }
        }

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Changing the period redraws at once using the current dates.
        /// </summary>
        private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrowChart();
        }

        private void cb_dat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_dat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void Chart_fr_kh_kol_dat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves form settings through myclass.s.save_form_setting before the form closes.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void pnlChartToolbar_Click(object sender, EventArgs e)
        {

        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // Print, preview and save buttons each pass the chart control to the Graph helper.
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

        private void Chart_fr_kh_kol_dat_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void Chart_fr_kh_kol_dat_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    }
}
