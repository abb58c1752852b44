/*
 * Plots the unit purchase price of the goods item chosen in cb_kala between the two date boxes as
 * one ZedGraph line. Load sets the range from the first day of the current year through today,
 * fills cb_kala from run(1) and styles the pane without drawing. Choosing an item, leaving a valid
 * or empty date box, or pressing F5 goes through DrowChart, which clears the pane, asks the
 * virtual AddCurves for curves and X labels, and repaints. run, pdate, ChartTitle, XAxisTitle,
 * AddCurves and the input controls are protected so that Chart_ch_price_kala can reuse this window
 * with its own query and curves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace CYVELIN
{
    /// <summary>
    /// «نمودار تغییرات قیمت خرید»: how the unit purchase price of one goods item moved between
    /// two dates, one point a purchase, from chart_prc_sp @st=2 (@idprc, @dat1, @dat2: dat,
    /// price, in date order). Laid out like Chart_fr_kh_kol, whose Load handler still bears
    /// this form's name; drawn with ZedGraph as GraphForoosh draws its sales lines.
    /// </summary>
    public partial class ChartKharid : orginal1
    {
        /// <summary>
        /// Set only while kala_select binds cb_kala, so the SelectedIndexChanged events raised by
        /// binding and by clearing the selection do not query and draw a chart.
        /// </summary>
        bool loading = false;

        public ChartKharid()
        {
            InitializeComponent();
        }

        private void ChartKharid_Load(object sender, EventArgs e)
        {
            // The first five characters of today's date, its year and separator, followed by
            // 01/01, so the range opens at the start of the current year.
            tb_az_sabt.Text = mainclass.ShamsiDateNow().Substring(0, 5) + "01/01";
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            loading = true;
            kala_select();
            loading = false;
            myclass.s.frm_load(this);
            // Only titles and fonts here; no curve is drawn yet, because cb_kala starts with no
            // item selected.
            SetChart();
            ZedGraphChart.AxisChange();
            ZedGraphChart.Refresh();
        }

        /// <summary>
        /// The goods for cb_kala: chart_prc_sp @st=1 (id, nam).
        /// </summary>
        private void kala_select()
        {
            // A null result means run has already reported or logged the failure, and the combo is
            // left unbound.
            DataSet ds = run(1);
            if (ds == null || ds.Tables.Count == 0) return;
            cb_kala.DataSource = ds.Tables[0];
            cb_kala.DisplayMember = "nam";
            cb_kala.ValueMember = "id";
            // No item starts selected, so nothing is drawn until the user picks one.
            cb_kala.SelectedIndex = -1;
        }

        private void cb_kala_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            DrowChart();
        }

        /// <summary>
        /// The date box as a date for the procedure, or DBNull when it is empty or not a date, so
        /// that side of the range stays open.
        /// </summary>
        protected static object pdate(TextBox t)
        {
            string d = main.machdate(t.Text.Trim());
            if (d.Length == 0 || !main.isdatep(d)) return DBNull.Value;
            return main.ptoe(d);
        }

        protected DataSet run(int st, params object[] pars)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chart_prc_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                for (int i = 0; i + 1 < pars.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)pars[i], pars[i + 1] ?? DBNull.Value);
                }
                new SqlDataAdapter(cmd).Fill(ds);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "chart_prc_sp", ee.Message.setlenformsg(), st.ToString());
                return null;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,run()", ee.Message.setlenformsg(), st.ToString());
                return null;
            }
            finally
            {
                // Runs on success and on both catch paths, so the connection is closed before
                // either return.
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Titles, axes and legend of the pane, in the fonts GraphForoosh and
        /// FDetail_MainFPrc_sum_NewChart use. The first column of the result is the text on the X
        /// axis.
        /// </summary>
        /// <summary>The pane's title and the X axis's; a chart that derives from this one names its own.</summary>
        protected virtual string ChartTitle { get { return "نمودار تغییرات قیمت خرید"; } }
        protected virtual string XAxisTitle { get { return "تاریخ خرید"; } }

        /// <summary>
        /// Called at load and again after every draw, so the titles always come from the ChartTitle
        /// and XAxisTitle of the actual form.
        /// </summary>
        private void SetChart()
        {
            GraphPane myPane = ZedGraphChart.GraphPane;
            myPane.Title.Text = ChartTitle;
            myPane.Title.FontSpec = new FontSpec("Tahoma", 12f, Color.ForestGreen, true, false, false);
            myPane.XAxis.Title.Text = XAxisTitle;
            myPane.XAxis.Title.FontSpec = new FontSpec("Tahoma", 9f, Color.MidnightBlue, true, false, false);
            myPane.XAxis.Scale.FontSpec = new FontSpec("Tahoma", 8f, Color.MidnightBlue, false, false, false);
            // A text axis puts points at ordinals 1, 2, 3 and prints TextLabels[i-1] at ordinal i,
            // which is why AddCurves uses labels.Count as each point's X.
            myPane.XAxis.Type = AxisType.Text;
            // Dates lie flat here; Chart_fr_kh stands its item names upright.
            myPane.XAxis.Scale.FontSpec.Angle = 0;
            myPane.YAxis.Title.Text = "قیمت واحد";
            myPane.YAxis.Title.FontSpec = new FontSpec("Tahoma", 9f, Color.Red, true, false, false);
            myPane.YAxis.Scale.FontSpec = new FontSpec("Tahoma", 8f, Color.Red, false, false, false);
            myPane.YAxis.Scale.Format = "#,##0";
            myPane.Legend.IsVisible = true;
            myPane.Legend.FontSpec = new FontSpec("Tahoma", 9f, Color.Navy, false, false, false);
            myPane.Legend.Position = LegendPos.InsideTopRight;
        }

        private void DrowChart()
        {
            // Without a chosen item nothing is drawn, and the earlier chart stays on the pane.
            if (cb_kala.SelectedValue == null || cb_kala.SelectedIndex < 0) return;
            GraphPane myPane = ZedGraphChart.GraphPane;
            // Clearing first keeps a redraw from stacking new curves on the old ones.
            myPane.CurveList.Clear();
            List<string> labels = new List<string>();
            AddCurves(myPane, labels);
            // Assigned after AddCurves has filled the list, one label per row, in the same order
            // as the points.
            myPane.XAxis.Scale.TextLabels = labels.ToArray();
            SetChart();
            ZedGraphChart.IsShowPointValues = true;
            // AxisChange recomputes the scale ranges from the new points before Refresh repaints.
            ZedGraphChart.AxisChange();
            ZedGraphChart.Refresh();
        }

        /// <summary>
        /// The chosen goods item's prices between the two dates as curves on the pane, and the
        /// dates as the X axis's labels.
        /// </summary>
        protected virtual void AddCurves(GraphPane myPane, List<string> labels)
        {
            PointPairList p0 = new PointPairList();
            // An empty date box becomes DBNull through pdate, leaving that end of the range open.
            DataSet ds = run(2, "@idprc", Convert.ToInt32(cb_kala.SelectedValue), "@dat1", pdate(tb_az_sabt), "@dat2", pdate(tb_ta_sabt));
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // Three purchase rows give the labels of their three dates and the points (1,
                    // p1), (2, p2), (3, p3); labels.Count is read after each Add, so X starts at 1
                    // and matches the text axis.
                    labels.Add(r[0].ToString());
                    // The price text goes through mainclass.Nz with "0" as the fallback before
                    // conversion to double.
                    p0.Add(labels.Count, Convert.ToDouble(mainclass.Nz(r["price"].ToString(), "0")));
                }
            }
            // The curve is added even when run returned null or no rows, leaving an empty curve on
            // the pane.
            LineItem c0 = myPane.AddCurve("قیمت خرید", p0, Color.Blue, SymbolType.Circle);
            c0.Line.Width = 2f;
        }

        private void date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            TextBox t = (TextBox)sender;
            // The box takes the machdate form of what was typed before it is checked.
            t.Text = main.machdate(t.Text);
            // An empty box is accepted and later sent as DBNull; only non-empty text that is not a
            // date is refused.
            if (!main.isdatep(t.Text) && t.Text != "")
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Focus returns with the text selected so it can be retyped, and no chart is
                // drawn.
                t.Focus();
                t.SelectAll();
            }
            else
            {
                DrowChart();
            }
        }

        private void date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter moves on like Tab, forward through tab stops and into nested controls,
                // wrapping at the end; suppressing the key keeps it from reaching the text box.
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void control_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ChartKharid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form and F5 redraws with the current item and dates.
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F5) DrowChart();
        }

        private void ChartKharid_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            ZedGraphChart.SaveAs();
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            ZedGraphChart.DoPrintPreview();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Each print goes out in landscape.
                ZedGraphChart.PrintDocument.DefaultPageSettings.Landscape = true;
                ZedGraphChart.DoPrint();
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                // Only InvalidPrinterException is caught and shown, and that print is dropped.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
    }
}
