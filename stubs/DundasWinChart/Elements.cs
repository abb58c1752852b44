// Stand-in for Dundas Chart for Windows Forms (DundasWinChart); not the maker's code.
// The chart's parts as plain settings: chart areas, axes, titles, legends and the border skin.
// Chart draws what of them a plain chart shows.
using System.Drawing;

namespace Dundas.Charting.WinControl
{
    /// <summary>The 3D look of a chart area.</summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public bool Clustered { get; set; }
        public LightStyle Light { get; set; }
        public int PointDepth { get; set; } = 100;
        public int PointGapDepth { get; set; } = 100;
        public bool RightAngleAxes { get; set; } = true;
        public int WallWidth { get; set; } = 7;
        public int XAngle { get; set; } = 30;
        public int YAngle { get; set; } = 30;
    }

    /// <summary>The part of a chart area that holds its 3D settings.</summary>
    public class ChartArea3D
    {
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class ChartArea : ChartArea3D
    {
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ElementPosition Position { get; } = new ElementPosition();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        /// <summary>Vertical: the chart areas are stacked one above the other.</summary>
        public AreaAlignOrientation AlignOrientation { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackGradientEndColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderStyle { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisDataView View { get; } = new AxisDataView();
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool LabelsAutoFit { get; set; } = true;
        public int LabelsAutoFitMaxFontSize { get; set; } = 10;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineStyle { get; set; } = ChartDashStyle.Solid;
        public int LineWidth { get; set; } = 1;
        public bool Margin { get; set; } = true;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
    }

    /// <summary>Interval settings shared by labels, grid lines and tick marks (0 = automatic).</summary>
    public class Grid
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public bool Enabled { get; set; }
    }

    public class TickMark : Grid
    {
        public float Size { get; set; } = 1;
        public TickMarkStyle Style { get; set; } = TickMarkStyle.Outside;
    }

    public class LabelStyle
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public Font Font { get; set; }
        /// <summary>The angle of the axis labels in degrees.</summary>
        public int FontAngle { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        /// <summary>Labels on alternate rows so that they do not overlap.</summary>
        public bool OffsetLabels { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public int CollapsibleSpaceThreshold { get; set; } = 25;
    }

    public class AxisScrollBar
    {
        public bool PositionInside { get; set; } = true;
    }

    public class AxisDataView
    {
        public bool Zoomable { get; set; } = true;
    }

    /// <summary>Auto: the chart places the element; otherwise X, Y, Width and Height in percent.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Cursor
    {
        public bool AutoScroll { get; set; } = true;
        public double Position { get; set; } = double.NaN;
        public bool UserEnabled { get; set; }
        public bool UserSelection { get; set; }
    }

    public class Title
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Docking Docking { get; set; } = Docking.Top;
        /// <summary>The name of the chart area the title is docked to.</summary>
        public string DockToChartArea { get; set; } = "";
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackGradientEndColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public int ShadowOffset { get; set; }
        public Font TitleFont { get; set; }
    }

    /// <summary>The frame drawn round the whole chart.</summary>
    public class BorderSkin
    {
        public Color FrameBackColor { get; set; } = Color.Gray;
        public Color FrameBackGradientEndColor { get; set; } = Color.Empty;
        public ChartDashStyle FrameBorderStyle { get; set; }
        public Color PageColor { get; set; } = Color.White;
        public BorderSkinStyle SkinStyle { get; set; }
    }

    /// <summary>The chart's own toolbar; the stand-in shows none and keeps its settings.</summary>
    public class ChartUI
    {
        public Toolbar Toolbar { get; } = new Toolbar();
    }

    public class Toolbar
    {
        public Color BorderColor { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
    }
}
