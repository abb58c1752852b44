// Stand-in for the Janus Windows Forms controls (not the maker's code): the enumerations the program sets.
// Values are the names the program uses; most only choose a look.

namespace Janus.Windows.EditControls
{
    /// <summary>
    /// Declares the Janus edit, grid, UI, dock and tab enumerations by member name only, so each
    /// member's numeric value is its position in its list, counting from zero. Some names occur in
    /// more than one namespace. TextAlignment, BorderStyle, Appearance, TriState, VisualStyle and
    /// Office2007ColorScheme are examples. Each of these is a separate type, and the members differ
    /// between the copies.
    /// </summary>
    public enum ButtonStyle { Button }
    public enum ComboStyle { DropDownList }
    public enum ImageHorizontalAlignment { Center, Far, Left, Near, Right }
    public enum TextAlignment { Center }
    public enum ImageVerticalAlignment { AboveText, Bottom, Center, Far, Fixed, Middle, Near, Right, Top }
}

namespace Janus.Windows.GridEX
{
    public enum AggregateFunction { None, Sum }
    public enum AlphaMode { Alpha, Auto, NonTransparent, Opaque, UseAlpha }
    public enum Appearance { Custom, Flat, FlatBorder, FlatBorder3D, FlatBorderless, Normal, Raised, Raised3D, RaisedLight, RaisedLight3D, Regular, Sunken, SunkenLight3D }
    public enum BackgroundGradientMode { Backward, BackwardDiagonal, Diagonal, DiagonalBackward, DiagonalLeft, ForwardDiagonal, Horizontal, Inverted, Light, None, PrimaryLinearGradient, Reflection, Solid, Sunken, Upward, Vertical, WindowsVista }
    public enum BackgroundImageDrawMode { Center, Stretch }
    public enum BorderStyle { Dotted, Double, Fixed3D, FixedSingle, FixedSingleTrans, Flat, FlatBorder, None, RaisedLight, Recessed, Single, Solid, Sunken, WaterMarked }
    public enum ButtonAppearance { Filled, Regular }
    public enum CellSelectionMode { EntireRow, SingleCell }
    public enum ColumnAutoSizeMode { AllCells, DataWidth, DisplayedCells, None }
    public enum ColumnSetNavigation { ColumnSet }
    public enum ConditionOperator { Equal }
    public enum ControlThemedAreas { ListControl, None }
    public enum EditType { TextBox, CheckBox, NoEdit }
    public enum EnterKeyBehavior { AfterEditIsComplete, AutoExitEditMode, ClearCurrentValueAndGoToNextControl, ColumnMoveItemMoveOrLastCell, CompleteOrTabForward, ControlEnter, ControlEnterCurrentCell, Default, EnterEditsValue, EnterFocusesToNextCell, EnterMovesToNextCell, Field, MoveToNewRecord, MoveToNextCell, MoveToNextCellOrAddRow, MoveToNextColumnOrRow, MoveToNextField, MoveToNextRow, NewLine, NextCell, NextCellOrNewRecord, NextControl, NextRow, None, Tab, TabToNextCell, TabToNextControl }
    public enum FilterConditionOperator { Contains }
    public enum FilterMode { None, Automatic, Manual, Advanced, Excel }
    public enum FilterRowButtonStyle { AutoComplete, ConditionOperatorDropDown, ConditionalOperator }
    public enum FilterRowUpdateMode { OnColumnExit, WhenValueChanges, WhileEditing }
    public enum FitColumnsMode { SizingColumns, Zooming }
    public enum FocusCellDisplayMode { Always, AlwaysVisible, ForceFocus, HighlightActive, HighlightActiveRow, HighlightWithoutFocus, None, Row, SolidFocusCell, UseDottedCellBorder, UseFocusCellFormatStyle, UseFocusRectangle, UseFormatStyle, UseInvariantColumn, UseSelectedFormatStyle, UseSelectedFormatting, UseSelectedFormattingStyle }
    public enum FocusStyle { Cell, ControlBorder, Dashed, Dotted, DottedCellBorder, EmphasizedCell, Filled, Grid, Highlight, ItemFocus, ItemFormatStyle, ItemReadOnly, ItemText, None, Row, ShadedDotted, Solid, Solid3D, SolidCellBorder, SolidDots, SolidDotted, SolidGradient, SolidHeavy, SolidSelection, SolidSurround, SolidThickCell, ThemedEx, WhiteRectangleOutline }
    public enum FormatMode { Always, Custom, Numeric, UseIfAttached, UseIfAvaliable, UseIndividualColumnFormatSettings, UseStringFormat }
    public enum GridLineStyle { Dark, DashDot, DashDotDot, Dashed, DashedSmall, Dotted, Light, NoBorders, Office2007, Solid, VerticalOnly }
    public enum GridLines { Both, Horizontal }
    public enum GroupMode { Collapsed, Disabled, DisplayInGroupTotals, Expanded, Flat, NoSort }
    public enum GroupRowVisualStyle { Outlook2003, UseFormatStyle, UseGroupRowFormatStyle, UseRowStyle }
    public enum GroupTotals { Always }
    public enum HideSelection { HideUnfocusedEx, HideWithoutFocus, Highlight, HighlightActive, HighlightInactive, KeepSelection, WithoutFocus }
    public enum HoverMode { Highlight }
    public enum IncrementalSearchMode { AllCharacters, AnywherePrefix, Contains, ContainsFirstCharacter, FirstCharacter, FromFirstCharacter, None, OddRowsFirst, Off, StartingWith, StartsWith }
    public enum InheritableBoolean { False, True }
    public enum NumericEditFormatMask { General }
    public enum NumericEditValueType { BigInt, Currency, Decimal, Double, Int32, Int64, Integer, Long, LongValue, LongWhole, LongWithEmptyValue, MaskedText, Number, SmallInteger, UInt, UInt64, ULong, UnsignedInteger }
    public enum Office2007ColorScheme { Blue, Custom, Silver }
    public enum RowHeaderContent { Position, RowIndex, RowPosition }
    public enum ScrollBars { Automatic, Both, Horizontal, None, Vertical }
    public enum SelectionMode { MultipleCells }
    public enum TabKeyBehavior { AcceptsTabCharacter, ColumnFirst, ColumnNavigation, ColumnToColumn, ControlNavigation, ControlSelection, ControlTab, ControlToControl, LeaveControl, MoveBetweenCells, MoveFromFirstCellOfGrid, MoveToNextCell, NextCell, NextControl, SwitchToNextControl, TabToNextColumn }
    public enum TextAlignment { Center, Far, Left, Near, Right }
    public enum ThemedArea { All, BodyCells, Cells, ControlBorder, EditControls, EmptyArea, FilterBar, GroupByBox, Header, Headers, Headings, None, ScrollBars, TreeGliphs, UserControl }
    public enum TotalRowPosition { BelowTable, BottomFixed, TopFixed }
    public enum TriState { False, True }
    public enum VisualStyle { Office2003, Office2007, Office2010, OfficeXP, Outlook, Outlook2007, Standard, VS2005 }
    public enum ColumnType { Text, CheckBox }
}

namespace Janus.Windows.GridEX.EditControls
{
    public enum EditButtonStyle { Ellipsis }
}

namespace Janus.Windows.UI
{
    public enum Appearance { Flat, FlatBorderless, FlatBorders }
    public enum BorderStyle { Dotted, Double, FixedSingle, Flat, FlatThin, Raised, RaisedLight, Solid, Sunken, Sunken3D }
    public enum Office2007ColorScheme { Black, Blue, Custom, DarkGray, DarkSilver, Silver, Teal, VistaGlass }
    public enum TriState { False, True }
    public enum VisualStyle { Office2003, Office2007, Office2007Blue, Office2010, Office2010Black, Office2010Silver, OfficeXP, OneNote2003, OneNote2007, ShadowControl, Standard, TabControl, TabFlatThin, TabLight, TabLightMultipleLine, TabStrip, TabbedMDI, TabletPC, TwoTone, VS2005, Vista, Windows7, Word2007 }
}

namespace Janus.Windows.UI.Dock
{
    public enum PanelVisualStyle { Custom, Office2003, Office2007, Office2010, OfficeXP, TabGroup, VS2005 }
}

namespace Janus.Windows.UI.Tab
{
    public enum TabVisualStyle { ListView, Office2003 }
}
