/*
 * Shows a form that plots monthly sales and purchase totals as two spline series over a date range
 * the user types into two boxes. Leaving a date box turns its text into a date filter, then
 * DrowChart runs one query through SetUpPiePoints, keeps the result in dsr, and SetUpPiePoints1
 * reads the purchase column from that same result. The point lists are kept in fields so the
 * tooltip handler can look up the key and value under the mouse. The chart can then be saved,
 * previewed or printed through a shared Graph helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace CYVELIN
{
    public partial class Chart_fr_kh_kol : Form
    {
        /// <summary>
        /// Sales points from the last redraw, kept so the tooltip handler can look up a hovered
        /// Series1 point.
        /// </summary>
        List<AppDataPoint> lstDataPoints;
        /// <summary>
        /// Purchase points from the last redraw, read by the tooltip handler for Series2.
        /// </summary>
        List<AppDataPoint> lstDataPoints1;
        double minrecord = 10000000000000000000;
        double maxrecord = 0;
        Graph gr = new Graph();
        /// <summary>
        /// Last query result; SetUpPiePoints fills it and SetUpPiePoints1 reads it, so the two must
        /// run in that order.
        /// </summary>
        System.Data.DataSet dsr = new DataSet();
        public Chart_fr_kh_kol()
        {
            InitializeComponent();
        }

        private void type_select()
        {
        }

        /// <summary>
        /// Both boxes start with the value from mainclass.ShamsiDateNow. The chart is not drawn
        /// here; it is first drawn when focus leaves the start-date box.
        /// </summary>
        private void ChartKharid_Load(object sender, EventArgs e)
        {
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            tb_az_sabt.Focus();
            type_select();
            myclass.s.frm_load(this);
            this.tb_az_sabt.SelectAll();
        }

        // Loads the monthly sales and purchase totals and returns the sales points.
        private List<AppDataPoint> SetUpPiePoints()
        {
            string wh = "", t_s = "";
            // The filter grows one clause per box whose text passes main.isdatep after
            // main.machdate, so an invalid or empty box leaves that side of the range open. If
            // neither box passes, every row that meets the fixed conditions is summed.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                wh = "and (dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (wh.Length > 0) wh += "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else wh += "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";


                // One row per year and month, with the key built as year, slash, month, so year Y
                // and month M give the label "Y/M". seal and bay are the summed sale and purchase
                // columns.
                t_s = "SELECT  cast(sum(sealt) as decimal) as seal,cast(sum(bayt)as decimal) as bay,cast((sum(sealt)-sum(bayt)) as decimal) as pricsud , CAST(yeart AS nvarchar) + '/' + CAST(mont AS nvarchar)  AS mont FROM dbo.fn_mainfprc() AS fn_mainfprc_1 " +
                      "WHERE   (CPS = 1) AND (ag = 0) AND (stut = 1) ";

                        if (wh.Length > 0)
                        {
                            t_s += wh;
                        }

                        t_s += " group by yeart, mont";


            // Rows come back in year and month order, which is the order the points are added to
            // the chart.
            t_s += " order by yeart, mont";

            dsr = mainclass.selsql(t_s);

            List<AppDataPoint> pts = new List<AppDataPoint>();
            if (dsr != null)
            {
                for (int i = 0; i <= dsr.Tables[0].Rows.Count - 1; i++)
                {
                    AppDataPoint pt = new AppDataPoint();
                    pt.DataValue = Convert.ToDouble(dsr.Tables[0].Rows[i]["seal"]);
                    pt.DataKey = dsr.Tables[0].Rows[i]["mont"];
                    pts.Add(pt);
                }
            }
            return pts;
        }
        // Returns the purchase points from the data loaded by SetUpPiePoints.
        private List<AppDataPoint> SetUpPiePoints1()
        {

            // Builds nothing new from the database; it walks the rows already in dsr, so its
            // points line up one for one with the sales points.
            List<AppDataPoint> pts1 = new List<AppDataPoint>();

            if (dsr != null)
            {
                for (int i = 0; i <= dsr.Tables[0].Rows.Count - 1; i++)
                {
                    AppDataPoint pt = new AppDataPoint();
                    pt.DataValue = Convert.ToDouble(dsr.Tables[0].Rows[i]["bay"]);
                    pt.DataKey = dsr.Tables[0].Rows[i]["mont"];
                    pts1.Add(pt);
                }
            }


            return pts1;
        }
        // Display to the user when in a dataPoint Hover
        private void mscSales_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Check selected chart element and set tooltip text for it
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                // There is bug with HitTest method which returns wrong index of 
                // DataPoint. So if it returns negative index - ignore ToolTip.

                string x;
                string xp;
                // Only non-negative hit indexes are looked up. The index is shifted down by one
                // before it is used in the stored list.
                if (e.HitTestResult.PointIndex >= 0)
                {
                    if (e.HitTestResult.Series.Name == "Series1")
                    {
                        x = lstDataPoints[e.HitTestResult.PointIndex - 1].DataKey.ToString();
                        xp = lstDataPoints[e.HitTestResult.PointIndex - 1].DataValue.ToString();

                        e.Text = x.ToString() + ", " + xp.ToString();
                    }
                    if (e.HitTestResult.Series.Name == "Series2")
                    {
                        x = lstDataPoints1[e.HitTestResult.PointIndex - 1].DataKey.ToString();
                        xp = lstDataPoints1[e.HitTestResult.PointIndex - 1].DataValue.ToString();

                        e.Text = x.ToString() + ", " + xp.ToString();
                    }

                }
            }
        }
        /// <summary>
        /// Replaces the title and Series2 legend text set in the designer on every redraw. Interval
        /// 1 with minimum 0 makes the X axis label every month key.
        /// </summary>
        private void SetChart()
        {
            // Setup the chart title.
            mscSales.Titles[0].Text = "نمودارمقایسه ای خرید و فروش ";
            mscSales.Titles[0].Font = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);

            mscSales.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            mscSales.Series[0].LegendText = "مبلغ فروش";
            mscSales.Series[0].Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);

            // Setup the ChartAreas axis title, major tick mark and axis line.
            ChartArea ca = mscSales.ChartAreas[0];
            ca.AxisX.Interval = 1;
            ca.AxisX.Minimum = 0;
            ca.AxisX.Title = "تاریخ";
            ca.AxisX.TitleFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);

            ca.AxisY.Title = "قیمت ";
            ca.AxisY.TitleFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);

            //set secondary series
            mscSales.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            mscSales.Series[1].LegendText = "مبلغ خرید";
            mscSales.Series[1].Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);

        }
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrowChart();
        }
        /// <summary>
        /// Both series are cleared and refilled on every call, so the chart always shows only the
        /// current range.
        /// </summary>
        private void DrowChart()
        {
            // Setup the main Series.
            // Populate Series data using the SetUpPiePoints method.


            mscSales.Series[0].Points.Clear();
            lstDataPoints = SetUpPiePoints();
            for (int i = 0; i <= lstDataPoints.Count - 1; i++)
            {
                mscSales.Series[0].Points.AddXY(lstDataPoints[i].DataKey, lstDataPoints[i].DataValue);
            }
            // Setup the secondary Series.
            // Populate Series data using the SetUpPiePoints1 method.

            mscSales.Series[1].Points.Clear();
            lstDataPoints1 = SetUpPiePoints1();
            for (int i = 0; i <= lstDataPoints1.Count - 1; i++)
            {
                mscSales.Series[1].Points.AddXY(lstDataPoints1[i].DataKey, lstDataPoints1[i].DataValue);
            }


            SetChart();

        }
        /// <summary>
        /// Compares keys with the object == operator, which tests reference identity, so two equal
        /// strings in separate boxes do not match.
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

        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            //Convert date to short format
            string tarsho = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = tarsho;
            // An empty box counts as valid here and goes on to redraw with no lower bound; bad
            // text keeps focus in the box and skips the redraw.
            if (!(main.isdatep(this.tb_az_sabt.Text)) & this.tb_az_sabt.Text != "")
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                this.tb_az_sabt.Focus();
                this.tb_az_sabt.SelectAll();
            }
            else
            {
                 DrowChart();
                myclass.s.tb_l(tb_az_sabt);
            }
        }

        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; sending Tab moves focus on, which fires this box's Leave
            // handler and so redraws the chart.
            if ((int)e.KeyChar == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty end date returns before normalising or redrawing.
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim())) return;
            //Convert date to short format
            string tarsho = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = tarsho;
            if (!(main.isdatep(this.tb_ta_sabt.Text)) & this.tb_ta_sabt.Text != "")
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                this.tb_ta_sabt.Focus();
            }
            // Runs whether or not the date check above passed.
            DrowChart();
            myclass.s.tb_l(tb_ta_sabt);
        }

        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus fires the start box's Leave handler, which validates and redraws.
                // Suppressing the key stops Return from being handled further.
                this.tb_ta_sabt.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_az_sabt_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void Chart_fr_kh_kol_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are stored through myclass.s each time the form closes, whatever
            // closed it.
            myclass.s.save_form_setting(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            gr.SaveGraph(mscSales);
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            gr.PreviewGraph(mscSales);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // Only a printer error is caught and shown; any other exception from PrintGraph
            // propagates to the caller.
            try
            {
                gr.PrintGraph(mscSales);
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
            }
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void Chart_fr_kh_kol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
            

        }
    }
}
