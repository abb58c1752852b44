// Stand-in for Dundas Chart for Windows Forms (DundasWinChart); not the maker's code.
// Series and the look of their points, as plain settings that Chart draws.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dundas.Charting.WinControl
{
    /// <summary>How points look: colours, borders, labels and legend text.</summary>
    public class DataPointAttributes
    {
        readonly Dictionary<string, string> custom = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>One custom attribute by name, e.g. series["PieLabelStyle"] = "Outside".</summary>
        public string this[string name]
        {
            get
            {
                string value;
                return custom.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                if (value == null)
                    custom.Remove(name);
                else
                    custom[name] = value;
            }
        }

        /// <summary>All custom attributes as "Name=Value, Name=Value".</summary>
        public string CustomAttributes
        {
            get { return string.Join(", ", custom.Select(p => p.Key + "=" + p.Value)); }
            set
            {
                custom.Clear();
                foreach (string pair in (value ?? "").Split(','))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0)
                        custom[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1).Trim();
                }
            }
        }

        public Color Color { get; set; } = Color.Empty;
        public Color BackGradientEndColor { get; set; } = Color.Empty;
        public GradientType BackGradientType { get; set; }
        public ChartHatchStyle BackHatchStyle { get; set; }
        public ChartImageAlign BackImageAlign { get; set; }
        public ChartImageWrapMode BackImageMode { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        /// <summary>The point label; #VALX and #VALY stand for the point's X and Y.</summary>
        public string Label { get; set; } = "";
        public Color LabelBackColor { get; set; } = Color.Empty;
        /// <summary>The legend entry; #VALX and #VALY stand for the point's X and Y.</summary>
        public string LegendText { get; set; } = "";
        public Color MarkerColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;
        public bool ShowInLegend { get; set; } = true;
        public bool ShowLabelAsValue { get; set; }
    }

    public class Series : DataPointAttributes
    {
        public string Name { get; set; } = "";

        /// <summary>The name of the chart area the series is drawn in ("" = the first).</summary>
        public string ChartArea { get; set; } = "";

        public SeriesChartType Type { get; set; } = SeriesChartType.Column;

        /// <summary>The chart type by name, e.g. "Column", "Pie".</summary>
        public string ChartType
        {
            get { return Type.ToString(); }
            set { Type = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), value, true); }
        }

        /// <summary>The data source column that Chart.DataBind reads X from.</summary>
        public string ValueMemberX { get; set; } = "";

        /// <summary>The data source column that Chart.DataBind reads Y from (the first if several).</summary>
        public string ValueMembersY { get; set; } = "";

        public int ShadowOffset { get; set; }

        /// <summary>The attributes every point of the series takes: the series' own.</summary>
        public DataPointAttributes DataPointAttributes
        {
            get { return this; }
        }

        /// <summary>The attributes every point of the series takes: the series' own.</summary>
        public DataPointAttributes DataPointStyle
        {
            get { return this; }
        }

        /// <summary>How points with no value are drawn.</summary>
        public DataPointAttributes EmptyPointStyle { get; } = new DataPointAttributes();

        public SmartLabelsParameters SmartLabels { get; } = new SmartLabelsParameters();

        /// <summary>The points DataBind read: X as text, Y as a number.</summary>
        internal readonly List<KeyValuePair<string, double>> Points = new List<KeyValuePair<string, double>>();
    }

    /// <summary>Keeps point labels from overlapping.</summary>
    public class SmartLabelsParameters
    {
        public bool Enabled { get; set; }
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public double MaxMovingDistance { get; set; } = 30;
    }
}
