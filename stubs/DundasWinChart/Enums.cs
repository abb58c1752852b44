// Stand-in for Dundas Chart for Windows Forms (DundasWinChart); not the maker's code.
// The enums the program names, as plain settings of the chart.
namespace Dundas.Charting.WinControl
{
    public enum AreaAlignOrientation { None, Vertical, Horizontal, All }
    public enum BorderSkinStyle { None, Emboss, Raised, Sunken }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel, Dundas }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum ChartHatchStyle { None, Cross, DarkHorizontal }
    public enum ChartImageAlign { TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, Center }
    public enum ChartImageWrapMode { Tile, TileFlipX, TileFlipXY, TileFlipY, Unscaled, Scaled, ScaledToFit }
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum Docking { Top, Right, Bottom, Left }
    public enum GradientType { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum LabelOutsidePlotAreaStyle { Partial, Yes, No }
    public enum LightStyle { None, Simplistic, Realistic }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid }
    public enum TickMarkStyle { None, Inside, Outside, Cross, InsideArea }
}
