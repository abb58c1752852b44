// Stand-in for the Janus GridEX control (not the maker's code): the table, its columns, rows,
// cells, format styles and format conditions, each reading and writing the data bound to the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEXTable
    {
        public GridEXTable()
        {
            Columns = new GridEXColumnCollection(this);
            FormatConditions = new GridEXFormatConditionCollection(this);
        }

        internal GridEX Grid { get; private set; }
        internal void Attach(GridEX grid) { Grid = grid; }

        public GridEXColumnCollection Columns { get; }
        public GridEXFormatConditionCollection FormatConditions { get; }
        public GridEX GridEX => Grid;

        public Color GridLineColor
        {
            get => Grid?.GridLineColor ?? Color.Empty;
            set { if (Grid != null) Grid.GridLineColor = value; }
        }

        public InheritableBoolean AllowEdit
        {
            get => Grid?.AllowEdit ?? InheritableBoolean.True;
            set { if (Grid != null) Grid.AllowEdit = value; }
        }

        public InheritableBoolean AllowAddNew
        {
            get => Grid?.AllowAddNew ?? InheritableBoolean.False;
            set { if (Grid != null) Grid.AllowAddNew = value; }
        }

        /// <summary>The sort the grid shows (the columns the user or the code sorted by).</summary>
        public GridEXSortKeyCollection SortKeys => new GridEXSortKeyCollection(this);

        GridEXFilterCondition filterCondition;
        public GridEXFilterCondition FilterCondition
        {
            get => filterCondition;
            set { filterCondition = value; Grid?.ApplyFilter(); }
        }
    }

    public class GridEXSortKey
    {
        public GridEXSortKey(GridEXColumn column, SortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridEXColumn Column { get; }
        public SortOrder SortOrder { get; }
    }

    public class GridEXSortKeyCollection : IEnumerable<GridEXSortKey>
    {
        readonly GridEXTable table;
        readonly List<GridEXSortKey> keys = new List<GridEXSortKey>();

        internal GridEXSortKeyCollection(GridEXTable table)
        {
            this.table = table;
            string sort = table.Grid?.Source.Sort;
            if (string.IsNullOrEmpty(sort)) return;
            foreach (string part in sort.Split(','))
            {
                string p = part.Trim();
                if (p.Length == 0) continue;
                SortOrder order = SortOrder.Ascending;
                if (p.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase)) { order = SortOrder.Descending; p = p.Substring(0, p.Length - 5).Trim(); }
                else if (p.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase)) p = p.Substring(0, p.Length - 4).Trim();
                p = p.Trim('[', ']');
                GridEXColumn c = table.Columns.FindByDataMember(p);
                if (c != null) keys.Add(new GridEXSortKey(c, order));
            }
        }

        public int Count => keys.Count;
        public GridEXSortKey this[int index] => keys[index];

        public void Clear()
        {
            keys.Clear();
            GridEX g = table.Grid;
            if (g == null) return;
            try { g.Source.RemoveSort(); } catch (NotSupportedException) { }
            foreach (DataGridViewColumn c in g.view.Columns) c.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        public IEnumerator<GridEXSortKey> GetEnumerator() => keys.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public enum LogicalOperator { And, Or }

    /// <summary>A condition on a column, or a group of conditions joined by And/Or, that filters the rows.</summary>
    public class GridEXFilterCondition
    {
        readonly List<KeyValuePair<LogicalOperator, GridEXFilterCondition>> conditions = new List<KeyValuePair<LogicalOperator, GridEXFilterCondition>>();

        public GridEXFilterCondition() { }
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
        {
            Column = column; ConditionOperator = conditionOperator; Value1 = value1;
        }

        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }

        public void AddCondition(GridEXFilterCondition condition) => AddCondition(LogicalOperator.And, condition);
        public void AddCondition(LogicalOperator logicalOperator, GridEXFilterCondition condition)
        {
            if (condition != null) conditions.Add(new KeyValuePair<LogicalOperator, GridEXFilterCondition>(logicalOperator, condition));
        }

        /// <summary>
        /// The stub writes " = " for every condition, whatever ConditionOperator holds. A condition
        /// made with a greater-than operator and the value 5 still keeps only the rows equal to 5.
        /// GridEX applies the chosen operator. Nested conditions are wrapped in parentheses and
        /// joined by AND or OR, and a group whose expression is empty is skipped. So a condition
        /// with no bound column adds only its children.
        /// </summary>
        internal string ToExpression(PropertyDescriptorCollection props)
        {
            var parts = new System.Text.StringBuilder();
            PropertyDescriptor p = Column?.Property(props);
            if (p != null) parts.Append(FilterBar.ColumnName(p.Name)).Append(" = ").Append(Literal(Value1, p.PropertyType));
            foreach (KeyValuePair<LogicalOperator, GridEXFilterCondition> kv in conditions)
            {
                string e = kv.Value.ToExpression(props);
                if (e.Length == 0) continue;
                if (parts.Length > 0) parts.Append(kv.Key == LogicalOperator.Or ? " OR " : " AND ");
                parts.Append('(').Append(e).Append(')');
            }
            return parts.ToString();
        }

        /// <summary>
        /// Strings, and any value that is not a number, bool or DateTime, are quoted with doubled
        /// single quotes, so O'Brien becomes 'O''Brien'. Dates go between # signs in month/day/year
        /// order with the invariant culture. Null and DBNull become NULL.
        /// </summary>
        static string Literal(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return "NULL";
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string) || !(GridEX.IsNumber(value) || value is bool || value is DateTime))
                return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            if (value is DateTime d) return "#" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class GridEXColumn
    {
        DataGridViewColumn viewColumn;
        string caption, formatString;
        bool visible = true;
        int width = -1;
        EditType editType;
        TextAlignment textAlignment;
        bool textAlignmentSet;

        public GridEXColumn() : this("") { }
        public GridEXColumn(string key) { Key = key ?? ""; }
        public GridEXColumn(string key, ColumnType columnType) : this(key) { ColumnType = columnType; }
        public GridEXColumn(string key, ColumnType columnType, EditType editType) : this(key, columnType) { this.editType = editType; }

        internal GridEXTable Table { get; set; }
        internal GridEX Grid => Table?.Grid;
        internal DataGridViewColumn ViewColumn => viewColumn;
        internal Type DataType { get; set; }
        internal bool IsBound => !string.IsNullOrEmpty(DataMember) && Grid?.ItemProperties?.Find(DataMember, true) != null;
        internal bool ReadOnlyData => Property(Grid?.ItemProperties)?.IsReadOnly ?? false;

        internal PropertyDescriptor Property(PropertyDescriptorCollection props)
            => props == null || string.IsNullOrEmpty(DataMember) ? null : props.Find(DataMember, true);

        internal DataGridViewColumn CreateViewColumn(PropertyDescriptorCollection props)
        {
            PropertyDescriptor p = Property(props);
            bool check = ColumnType == ColumnType.CheckBox || editType == EditType.CheckBox
                || (p != null && (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) == typeof(bool));
            viewColumn = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            viewColumn.Name = Key;
            viewColumn.DataPropertyName = p != null ? p.Name : null;
            viewColumn.Tag = this;
            Push();
            return viewColumn;
        }

        void Push()
        {
            if (viewColumn == null) return;
            viewColumn.HeaderText = Caption;
            viewColumn.Visible = visible;
            if (width > 0) viewColumn.Width = width;
            if (!string.IsNullOrEmpty(formatString)) viewColumn.DefaultCellStyle.Format = formatString;
            if (textAlignmentSet) viewColumn.DefaultCellStyle.Alignment = GridEXFormatStyle.ToContentAlignment(textAlignment);
            GridEX g = Grid;
            if (g != null)
            {
                viewColumn.SortMode = g.AutomaticSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                viewColumn.ReadOnly = g.AllowEdit == InheritableBoolean.False || editType == EditType.NoEdit || !IsBound || ReadOnlyData;
            }
        }

        void Changed()
        {
            Push();
            Grid?.TotalsChanged();
        }

        public string Key { get; set; }
        public string DataMember { get; set; }
        public ColumnType ColumnType { get; set; }
        internal bool WidthSet => width > 0;

        public string Caption
        {
            get => caption ?? DataMember ?? Key;
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; Changed(); }
        }

        public int Width
        {
            get => viewColumn?.Width ?? (width > 0 ? width : 100);
            set { width = value; Changed(); }
        }

        public string FormatString
        {
            get => formatString;
            set { formatString = value; Changed(); }
        }

        public FormatMode FormatMode { get; set; }
        public string TotalFormatString { get; set; }
        public FormatMode TotalFormatMode { get; set; }

        AggregateFunction aggregateFunction;
        public AggregateFunction AggregateFunction
        {
            get => aggregateFunction;
            set { aggregateFunction = value; Grid?.TotalsChanged(); }
        }

        public EditType EditType
        {
            get => editType;
            set { editType = value; Changed(); }
        }

        public TextAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; textAlignmentSet = true; Changed(); }
        }

        bool actAsSelector;
        public bool ActAsSelector
        {
            get => actAsSelector;
            set { actAsSelector = value; Grid?.SyncColumns(); }
        }

        public ColumnAutoSizeMode AutoSizeMode { get; set; }

        public void AutoSize()
        {
            viewColumn?.DataGridView?.AutoResizeColumn(viewColumn.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }

        public GridEXFormatStyle CellStyle { get; } = new GridEXFormatStyle();
        public int Index => Table == null ? -1 : Table.Columns.IndexOf(this);
        public int Position { get => viewColumn?.DisplayIndex ?? Index; set { if (viewColumn != null) viewColumn.DisplayIndex = value; } }
        public object Tag { get; set; }

        public override string ToString() => Key;

        internal bool ByPlace;
    }

    public class GridEXColumnCollection : IEnumerable<GridEXColumn>
    {
        readonly GridEXTable table;
        readonly List<GridEXColumn> list = new List<GridEXColumn>();

        internal GridEXColumnCollection(GridEXTable table) { this.table = table; }

        public int Count => list.Count;

        /// <summary>The column at that place; before the data has brought its columns, a place
        /// the grid has no column for yet gets one, which the data's column of that place fills.</summary>
        public GridEXColumn this[int index]
        {
            // A negative index adds nothing and falls through to the list, which throws.
            get
            {
                while (index >= list.Count && index >= 0) AddInternal(new GridEXColumn("") { ByPlace = true });
                return list[index];
            }
        }

        internal GridEXColumn TakePlace()
        {
            foreach (GridEXColumn c in list) if (c.ByPlace) { c.ByPlace = false; return c; }
            return null;
        }

        /// <summary>The column of that key; a key the grid has no column for gets one (the layout
        /// that held the program's columns is not shipped, so columns come from the data).</summary>
        public GridEXColumn this[string key]
        {
            get
            {
                GridEXColumn c = Find(key);
                if (c != null || key == null) return c;
                c = new GridEXColumn(key) { DataMember = key };
                AddInternal(c);
                table.Grid?.SyncColumns();
                return c;
            }
        }

        internal GridEXColumn Find(string key)
        {
            if (key == null) return null;
            foreach (GridEXColumn c in list) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
            foreach (GridEXColumn c in list) if (string.Equals(c.DataMember, key, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        internal GridEXColumn FindByDataMember(string member)
        {
            foreach (GridEXColumn c in list) if (string.Equals(c.DataMember, member, StringComparison.OrdinalIgnoreCase)) return c;
            foreach (GridEXColumn c in list) if (string.IsNullOrEmpty(c.DataMember) && string.Equals(c.Key, member, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        internal GridEXColumn FromViewColumn(DataGridViewColumn column) => column?.Tag as GridEXColumn;

        internal bool HasSelector
        {
            get { foreach (GridEXColumn c in list) if (c.ActAsSelector) return true; return false; }
        }

        internal void AddInternal(GridEXColumn column)
        {
            column.Table = table;
            list.Add(column);
        }

        public GridEXColumn Add(GridEXColumn column)
        {
            AddInternal(column);
            // When no DataMember was given, a key that names a property of the bound items becomes
            // the DataMember, so Add("Price") binds to a Price property if there is one.
            if (string.IsNullOrEmpty(column.DataMember) && table.Grid?.ItemProperties?.Find(column.Key, true) != null) column.DataMember = column.Key;
            table.Grid?.SyncColumns();
            return column;
        }

        public GridEXColumn Add(string key) => Add(new GridEXColumn(key));
        public GridEXColumn Add(string key, ColumnType columnType) => Add(new GridEXColumn(key, columnType));
        public GridEXColumn Add(string key, ColumnType columnType, EditType editType) => Add(new GridEXColumn(key, columnType, editType));

        public void AddRange(GridEXColumn[] columns)
        {
            // Unlike Add, AddRange does not fill in an empty DataMember from the key.
            foreach (GridEXColumn c in columns) AddInternal(c);
            table.Grid?.SyncColumns();
        }

        public void Remove(GridEXColumn column)
        {
            if (list.Remove(column)) table.Grid?.SyncColumns();
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
            table.Grid?.SyncColumns();
        }

        public void Clear()
        {
            list.Clear();
            table.Grid?.SyncColumns();
        }

        public bool Contains(string key) => Find(key) != null;
        public int IndexOf(GridEXColumn column) => list.IndexOf(column);
        public IEnumerator<GridEXColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridEXRow
    {
        readonly GridEX grid;
        GridEXFormatStyle rowStyle;

        internal GridEXRow(GridEX grid, int position)
        {
            this.grid = grid;
            Position = position;
            Cells = new GridEXCellCollection(this);
        }

        internal GridEX Grid => grid;
        public int Position { get; }
        public int RowIndex => Position;
        public GridEXCellCollection Cells { get; }
        public GridEXTable Table => grid.RootTable;

        /// <summary>The bound item (a DataRowView for a table).</summary>
        public object DataRow => grid.ItemAt(Position);

        public GridEXFormatStyle RowStyle
        {
            get => rowStyle ?? (rowStyle = new GridEXFormatStyle());
            set => rowStyle = value;
        }

        internal GridEXFormatStyle StyleIfAny => rowStyle;

        public bool Selected => Position < grid.view.RowCount && grid.view.Rows[Position].Selected;

        public void BeginEdit() { (DataRow as IEditableObject)?.BeginEdit(); }

        public void EndEdit()
        {
            grid.view.EndEditSafe();
            (DataRow as IEditableObject)?.EndEdit();
        }

        public void Delete()
        {
            grid.view.EndEditSafe();
            if (Position >= 0 && Position < grid.Source.Count) grid.Source.RemoveAt(Position);
        }

        public object GetValue(string key) => Cells[key]?.Value;

        public override string ToString() => Position.ToString(CultureInfo.InvariantCulture);
    }

    public class GridEXCellCollection : IEnumerable<GridEXCell>
    {
        readonly GridEXRow row;
        Dictionary<GridEXColumn, GridEXCell> cells;

        internal GridEXCellCollection(GridEXRow row) { this.row = row; }

        public GridEXCell this[string key] => this[row.Grid.RootTable.Columns[key]];
        public GridEXCell this[int index] => this[row.Grid.RootTable.Columns[index]];

        public GridEXCell this[GridEXColumn column]
        {
            get
            {
                if (column == null) return null;
                if (cells == null) cells = new Dictionary<GridEXColumn, GridEXCell>();
                if (!cells.TryGetValue(column, out GridEXCell cell)) cells[column] = cell = new GridEXCell(row, column);
                return cell;
            }
        }

        internal GridEXFormatStyle StyleIfAny(GridEXColumn column)
            => cells != null && cells.TryGetValue(column, out GridEXCell c) ? c.StyleIfAny : null;

        public int Count => row.Grid.RootTable.Columns.Count;

        public IEnumerator<GridEXCell> GetEnumerator()
        {
            foreach (GridEXColumn c in row.Grid.RootTable.Columns) yield return this[c];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridEXCell
    {
        readonly GridEXRow row;
        GridEXFormatStyle style;

        internal GridEXCell(GridEXRow row, GridEXColumn column) { this.row = row; Column = column; }

        public GridEXColumn Column { get; }
        public GridEXRow Row => row;

        public object Value
        {
            get => row.Grid.GetCellValue(row.Position, Column);
            set => row.Grid.SetCellValue(row.Position, Column, value);
        }

        /// <summary>The value as the grid shows it (with the column's format).</summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v == DBNull.Value) return "";
                if (!string.IsNullOrEmpty(Column.FormatString) && v is IFormattable f) return f.ToString(Column.FormatString, CultureInfo.CurrentCulture);
                return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
            set => Value = value;
        }

        public GridEXFormatStyle FormatStyle
        {
            get => style ?? (style = new GridEXFormatStyle());
            set => style = value;
        }

        internal GridEXFormatStyle StyleIfAny => style;

        public override string ToString() => Text;
    }

    /// <summary>How a part of the grid looks; the colours, font and alignment are applied to the cells.</summary>
    public class GridEXFormatStyle
    {
        public GridEXFormatStyle() { }

        public Color BackColor { get; set; }
        public Color BackColorGradient { get; set; }
        public Color ForeColor { get; set; }
        public BackgroundGradientMode BackgroundGradientMode { get; set; }
        public AlphaMode BackColorAlphaMode { get; set; }
        public Appearance Appearance { get; set; }
        public Font Font { get; set; }
        public TriState FontBold { get; set; }
        public TriState FontUnderline { get; set; }
        public float FontSize { get; set; }
        public string FontName { get; set; }
        internal TextAlignment? TextAlignmentValue;
        public TextAlignment TextAlignment { get => TextAlignmentValue ?? TextAlignment.Near; set => TextAlignmentValue = value; }
        public TextAlignment LineAlignment { get; set; }
        public Image BackgroundImage { get; set; }

        internal static DataGridViewContentAlignment ToContentAlignment(TextAlignment a)
        {
            switch (a)
            {
                case TextAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case TextAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                case TextAlignment.Right: return DataGridViewContentAlignment.MiddleRight;
                case TextAlignment.Left: return DataGridViewContentAlignment.MiddleLeft;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// The result is the base font itself when nothing differs. Otherwise a shared font comes
        /// from FontCache, so equal requests get the same Font object. For example, FontBold True
        /// on a regular 9-point base gives the cached bold 9-point font of the same family.
        /// </summary>
        internal Font FontFor(Font baseFont)
        {
            Font f = Font ?? baseFont;
            if (f == null) return null;
            FontStyle s = f.Style;
            if (FontBold == TriState.True) s |= FontStyle.Bold;
            if (FontUnderline == TriState.True) s |= FontStyle.Underline;
            float size = FontSize > 0 ? FontSize : f.Size;
            string name = string.IsNullOrEmpty(FontName) ? f.FontFamily.Name : FontName;
            if (s == f.Style && size == f.Size && name == f.FontFamily.Name) return f;
            return FontCache.Get(name, size, s);
        }

        internal bool ChangesFont => Font != null || FontBold == TriState.True || FontUnderline == TriState.True || FontSize > 0 || !string.IsNullOrEmpty(FontName);

        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (!BackColor.IsEmpty) style.BackColor = BackColor;
            if (!ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (ChangesFont) style.Font = FontFor(style.Font);
            if (TextAlignmentValue.HasValue) style.Alignment = ToContentAlignment(TextAlignmentValue.Value);
        }

        internal void ApplySelectionTo(DataGridViewCellStyle style)
        {
            if (!BackColor.IsEmpty) style.SelectionBackColor = BackColor;
            if (!ForeColor.IsEmpty) style.SelectionForeColor = ForeColor;
        }
    }

    static class FontCache
    {
        static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

        public static Font Get(string name, float size, FontStyle style)
        {
            // The key joins the name, the size in invariant form and the numeric style, for
            // example "Arial|9|1" for bold 9-point Arial. The lock lets grids on different threads
            // share the cache.
            string key = name + "|" + size.ToString(CultureInfo.InvariantCulture) + "|" + (int)style;
            lock (fonts)
            {
                if (!fonts.TryGetValue(key, out Font f)) fonts[key] = f = new Font(name, size, style);
                return f;
            }
        }
    }

    /// <summary>A style applied to the rows whose value in a column meets a condition.</summary>
    public class GridEXFormatCondition
    {
        public GridEXFormatCondition() { }

        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
        {
            Column = column; ConditionOperator = conditionOperator; Value1 = value1;
        }

        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public GridEXFormatStyle FormatStyle { get; set; } = new GridEXFormatStyle();
        public string Key { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// The stub passes only the cell value and Value1 to Matches. ConditionOperator plays no
        /// part in whether the style applies here. GridEX tests the value with the condition's
        /// operator.
        /// </summary>
        internal bool Evaluate(GridEX grid, int position)
        {
            if (Column == null) return false;
            return GridEX.Matches(grid.GetCellValue(position, Column), Value1);
        }
    }

    public class GridEXFormatConditionCollection : IEnumerable<GridEXFormatCondition>
    {
        readonly GridEXTable table;
        readonly List<GridEXFormatCondition> list = new List<GridEXFormatCondition>();
        internal GridEXFormatConditionCollection(GridEXTable table) { this.table = table; }

        public int Count => list.Count;
        public GridEXFormatCondition this[int index] => list[index];

        public GridEXFormatCondition Add(GridEXFormatCondition condition)
        {
            list.Add(condition);
            table.Grid?.view.Invalidate();
            return condition;
        }

        public void Clear() { list.Clear(); table.Grid?.view.Invalidate(); }
        public IEnumerator<GridEXFormatCondition> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
