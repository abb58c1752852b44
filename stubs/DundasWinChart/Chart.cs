// Stand-in for Dundas Chart for Windows Forms (DundasWinChart); not the maker's code.
// The chart control: it keeps the settings the program gives it, reads its series' points from
// DataSource on DataBind, and draws them with ZedGraph (column, bar, line, spline, point, area and
// pie charts, one pane per chart area), titles and legends included. 3D, skins and the toolbar
// are kept as settings and drawn flat.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Dundas.Charting.WinControl
{
    public class Chart : Control, ISupportInitialize
    {
        readonly ZedGraphControl graph = new ZedGraphControl();
        int initializing;

        public Chart()
        {
            graph.Dock = DockStyle.Fill;
            graph.IsShowContextMenu = false;
            Controls.Add(graph);
            Printing = new PrintingManager(this);
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public ChartUI UI { get; } = new ChartUI();

        /// <summary>Prints the chart: PrintDocument, PrintPreview and PageSetup.</summary>
        public PrintingManager Printing { get; private set; }

        /// <summary>A DataTable, a DataView, or a DataSet (its first table).</summary>
        public object DataSource { get; set; }

        public Color BackGradientEndColor { get; set; } = Color.Empty;
        public GradientType BackGradientType { get; set; }
        public Color BackImageTranspColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.White;
        public Color BorderLineColor { get; set; } = Color.Gray;
        public ChartDashStyle BorderStyle { get; set; }
        public ChartDashStyle BorderLineStyle { get; set; }
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.Dundas;

        /// <summary>Reads each series' points from DataSource (X from ValueMemberX, Y from ValueMembersY) and draws them.</summary>
        public void DataBind()
        {
            DataView rows = RowsOf(DataSource);
            foreach (Series s in Series)
            {
                s.Points.Clear();
                if (rows == null || string.IsNullOrEmpty(s.ValueMembersY))
                    continue;
                // Only the first column of a comma-separated ValueMembersY is read. The library
                // binds each listed column as a further Y value of the same point.
                string yName = s.ValueMembersY.Split(',')[0].Trim();
                if (!rows.Table.Columns.Contains(yName))
                    throw new ArgumentException("Column '" + yName + "' is not in the data source");
                bool hasX = !string.IsNullOrEmpty(s.ValueMemberX) && rows.Table.Columns.Contains(s.ValueMemberX);
                int i = 0;
                foreach (DataRowView row in rows)
                {
                    i++;
                    object y = row[yName];
                    double value = y == null || y == DBNull.Value ? 0 : Convert.ToDouble(y, CultureInfo.InvariantCulture);
                    string x = hasX ? Convert.ToString(row[s.ValueMemberX]) : i.ToString(CultureInfo.InvariantCulture);
                    s.Points.Add(new KeyValuePair<string, double>(x, value));
                }
            }
            Redraw();
        }

        /// <summary>Forgets the points read by the last DataBind.</summary>
        public void ResetAutoValues()
        {
            // Every series loses its points here. In the library, ResetAutoValues resets the
            // automatically calculated properties, such as axis ranges, and keeps the data points.
            foreach (Series s in Series)
                s.Points.Clear();
            Redraw();
        }

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            if (initializing > 0)
                initializing--;
            Redraw();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                Redraw();
        }

        /// <summary>The chart as a picture of the given size, for printing.</summary>
        internal Image GetImage(int width, int height)
        {
            Redraw();
            Bitmap bitmap = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                MasterPane master = graph.MasterPane;
                RectangleF old = master.Rect;
                master.ReSize(g, new RectangleF(0, 0, bitmap.Width, bitmap.Height));
                master.Draw(g);
                master.ReSize(g, old);
            }
            return bitmap;
        }

        static DataView RowsOf(object source)
        {
            DataSet ds = source as DataSet;
            if (ds != null)
                return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            DataTable dt = source as DataTable;
            if (dt != null)
                return dt.DefaultView;
            // Any other source, such as a list or an IDataReader, gives null here, so DataBind
            // leaves every series without points. The library binds those sources as well.
            return source as DataView;
        }

        static readonly Color[] Colors =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105),
            Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75),
            Color.FromArgb(0, 92, 219), Color.FromArgb(243, 210, 136), Color.FromArgb(80, 99, 129)
        };

        /// <summary>Builds the ZedGraph panes from the chart areas, series, titles and legends.</summary>
        void Redraw()
        {
            if (initializing > 0)
                return;
            MasterPane master = graph.MasterPane;
            master.PaneList.Clear();
            master.Fill = new Fill(BackColor);
            master.Border.IsVisible = false;

            string heading = string.Join("\n", Titles.Where(t => !string.IsNullOrEmpty(t.Text) && t.Docking != Docking.Bottom).Select(t => t.Text));
            master.Title.Text = heading;
            master.Title.IsVisible = heading.Length > 0;
            Title first = Titles.FirstOrDefault(t => !string.IsNullOrEmpty(t.Text));
            if (first != null && first.Font != null)
                master.Title.FontSpec = new FontSpec(first.Font.FontFamily.Name, first.Font.Size, Color.Black, first.Font.Bold, first.Font.Italic, false);
            master.Title.FontSpec.Border.IsVisible = false;
            master.Title.FontSpec.Fill.IsVisible = false;

            List<ChartArea> areas = ChartAreas.Where(a => a.Visible).ToList();
            bool legend = Legends.Count == 0 || Legends.Any(l => l.Enabled);
            int colour = 0;
            if (areas.Count == 0)
                master.Add(NewPane(null, legend));
            foreach (ChartArea area in areas)
            {
                GraphPane pane = NewPane(area, legend);
                List<Series> series = Series.Where(s => s.ChartArea == area.Name || (string.IsNullOrEmpty(s.ChartArea) && area == areas[0])).ToList();
                string[] labels = series.SelectMany(s => s.Points.Select(p => p.Key)).Distinct().ToArray();
                foreach (Series s in series)
                    AddSeries(pane, s, labels, ref colour);
                if (labels.Length > 0)
                {
                    pane.XAxis.Type = AxisType.Text;
                    pane.XAxis.Scale.TextLabels = labels;
                }
                if (series.Count > 0 && series.All(s => s.Type == SeriesChartType.Bar || s.Type == SeriesChartType.StackedBar || s.Type == SeriesChartType.StackedBar100))
                {
                    pane.BarSettings.Base = BarBase.Y;
                    pane.YAxis.Type = AxisType.Text;
                    pane.YAxis.Scale.TextLabels = labels;
                    pane.XAxis.Type = AxisType.Linear;
                }
                if (series.Count > 0 && series.All(s => s.Type == SeriesChartType.Pie || s.Type == SeriesChartType.Doughnut))
                {
                    pane.XAxis.IsVisible = false;
                    pane.YAxis.IsVisible = false;
                    pane.Chart.Border.IsVisible = false;
                    pane.XAxis.MajorGrid.IsVisible = false;
                    pane.YAxis.MajorGrid.IsVisible = false;
                }
                if (series.Any(s => s.Type == SeriesChartType.StackedColumn || s.Type == SeriesChartType.StackedBar))
                    pane.BarSettings.Type = BarType.Stack;
                if (series.Any(s => s.Type == SeriesChartType.StackedColumn100 || s.Type == SeriesChartType.StackedBar100))
                    pane.BarSettings.Type = BarType.PercentStack;
                master.Add(pane);
            }
            using (Graphics g = CreateGraphics())
            {
                bool stacked = areas.Count > 1 && areas.Any(a => a.AlignOrientation == AreaAlignOrientation.Vertical);
                master.SetLayout(g, stacked ? PaneLayout.SingleColumn : PaneLayout.SquareColPreferred);
                graph.AxisChange();
                foreach (GraphPane pane in master.PaneList)
                    foreach (CurveItem curve in pane.CurveList.OfType<BarItem>().ToList())
                        if (curve.Tag is Series && (((Series)curve.Tag).ShowLabelAsValue || ((Series)curve.Tag).Label.Contains("#VALY")))
                        {
                            BarItem.CreateBarLabels(pane, false, "N0");
                            break;
                        }
            }
            graph.Invalidate();
        }

        GraphPane NewPane(ChartArea area, bool legend)
        {
            GraphPane pane = new GraphPane();
            pane.Title.IsVisible = false;
            pane.Border.IsVisible = false;
            pane.Fill = new Fill(BackColor);
            pane.Legend.IsVisible = legend;
            pane.Legend.Position = LegendPos.Right;
            if (area == null)
                return pane;
            if (!area.BackColor.IsEmpty && area.BackColor != Color.Transparent)
                pane.Chart.Fill = area.BackGradientEndColor.IsEmpty
                    ? new Fill(area.BackColor)
                    : new Fill(area.BackColor, area.BackGradientEndColor, 90F);
            Style(pane.XAxis, area.AxisX);
            Style(pane.YAxis, area.AxisY);
            return pane;
        }

        static void Style(ZedGraph.Axis axis, Axis settings)
        {
            axis.Title.Text = settings.Title ?? "";
            axis.Title.IsVisible = !string.IsNullOrEmpty(settings.Title);
            if (settings.TitleFont != null)
                axis.Title.FontSpec.Size = settings.TitleFont.Size;
            axis.Scale.FontSpec.Angle = settings.LabelStyle.FontAngle;
            if (settings.LabelStyle.Font != null)
                axis.Scale.FontSpec.Size = settings.LabelStyle.Font.Size;
            axis.MajorGrid.IsVisible = settings.MajorGrid.Enabled;
            axis.MajorGrid.Color = settings.MajorGrid.LineColor;
            axis.Color = settings.LineColor;
        }

        void AddSeries(GraphPane pane, Series s, string[] labels, ref int colour)
        {
            // A legend text holding a keyword such as #SER is not expanded. The series name is
            // shown instead, where the library would put the keyword's value.
            string legendText = !string.IsNullOrEmpty(s.LegendText) && !s.LegendText.Contains("#") ? s.LegendText : s.Name;
            // Points that share an X text are summed into one value. For example, two "Jan" rows
            // of 3 and 4 give a single 7. The library keeps them as separate points.
            double[] y = labels.Select(l => s.Points.Where(p => p.Key == l).Select(p => p.Value).DefaultIfEmpty(0).Sum()).ToArray();
            CurveItem curve = null;
            switch (s.Type)
            {
                case SeriesChartType.Pie:
                case SeriesChartType.Doughnut:
                    bool both = s.Label.Contains("#VALX") && s.Label.Contains("#VALY");
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        Color c = Colors[colour++ % Colors.Length];
                        PieItem slice = pane.AddPieSlice(s.Points[i].Value, c, 0, s.Points[i].Key);
                        slice.LabelType = both ? PieLabelType.Name_Value : (s.ShowLabelAsValue || s.Label.Contains("#VALY")) ? PieLabelType.Value : PieLabelType.Name;
                        slice.Label.IsVisible = s.ShowInLegend;
                    }
                    return;
                case SeriesChartType.Line:
                case SeriesChartType.FastLine:
                case SeriesChartType.Spline:
                case SeriesChartType.StepLine:
                case SeriesChartType.Point:
                case SeriesChartType.FastPoint:
                case SeriesChartType.Area:
                case SeriesChartType.SplineArea:
                {
                    Color c = s.Color.IsEmpty ? Colors[colour++ % Colors.Length] : s.Color;
                    LineItem line = pane.AddCurve(legendText, null, y, c, SymbolType.Circle);
                    line.Symbol.Size = s.MarkerSize;
                    line.Symbol.Fill = new Fill(s.MarkerColor.IsEmpty ? c : s.MarkerColor);
                    line.Line.Width = s.BorderWidth;
                    line.Line.IsSmooth = s.Type == SeriesChartType.Spline || s.Type == SeriesChartType.SplineArea;
                    line.Line.IsVisible = s.Type != SeriesChartType.Point && s.Type != SeriesChartType.FastPoint;
                    line.Line.StepType = s.Type == SeriesChartType.StepLine ? StepType.ForwardStep : StepType.NonStep;
                    if (s.Type == SeriesChartType.Area || s.Type == SeriesChartType.SplineArea)
                        line.Line.Fill = new Fill(Color.FromArgb(160, c));
                    curve = line;
                    break;
                }
                default:
                {
                    Color c = s.Color.IsEmpty ? Colors[colour++ % Colors.Length] : s.Color;
                    BarItem bar = pane.AddBar(legendText, null, y, c);
                    bar.Bar.Fill = s.BackGradientEndColor.IsEmpty ? new Fill(c) : new Fill(c, s.BackGradientEndColor, 90F);
                    bar.Bar.Border.Color = s.BorderColor.IsEmpty ? Color.Black : s.BorderColor;
                    bar.Bar.Border.Width = s.BorderWidth;
                    curve = bar;
                    break;
                }
            }
            curve.Tag = s;
            curve.Label.IsVisible = s.ShowInLegend;
        }
    }

    /// <summary>Prints the chart on a page of PrintDocument, scaled to the page's margins.</summary>
    public class PrintingManager
    {
        readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
            PrintDocument = new PrintDocument();
            PrintDocument.PrintPage += PrintPage;
        }

        public PrintDocument PrintDocument { get; private set; }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = PrintDocument;
                dialog.ShowDialog();
            }
        }

        public void PageSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = PrintDocument;
                dialog.ShowDialog();
            }
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle r = e.MarginBounds;
            using (Image image = chart.GetImage(r.Width, r.Height))
                e.Graphics.DrawImage(image, r);
            e.HasMorePages = false;
        }
    }
}
