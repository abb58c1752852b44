// Stand-in for the Janus GridEX control (not the maker's code). The grid is a Windows Forms
// DataGridView bound through a BindingSource: it shows, sorts, filters, totals, selects, checks
// and formats the rows bound to it, and raises the events the program handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
    public delegate void RowCheckStateChangeEventHandler(object sender, RowCheckStateChangeEventArgs e);
    public delegate void RowCheckStateChangingEventHandler(object sender, RowCheckStateChangingEventArgs e);
    public delegate void SizingColumnEventHandler(object sender, SizingColumnEventArgs e);
    public delegate void UpdatingCellEventHandler(object sender, UpdatingCellEventArgs e);
    public delegate void EditingCellEventHandler(object sender, EditingCellEventArgs e);
    public delegate void GroupsChangingEventHandler(object sender, GroupsChangingEventArgs e);

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }

    public class RowCheckStateChangeEventArgs : EventArgs
    {
        public RowCheckStateChangeEventArgs(GridEXRow row, CheckState state) { Row = row; CheckState = state; }
        public GridEXRow Row { get; }
        public CheckState CheckState { get; }
    }

    public class RowCheckStateChangingEventArgs : CancelEventArgs
    {
        public RowCheckStateChangingEventArgs(GridEXRow row, CheckState state) { Row = row; CheckState = state; }
        public GridEXRow Row { get; }
        public CheckState CheckState { get; }
    }

    public class SizingColumnEventArgs : CancelEventArgs
    {
        public SizingColumnEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }

    public class UpdatingCellEventArgs : CancelEventArgs
    {
        public UpdatingCellEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; }
        public object Value { get; set; }
    }

    public class EditingCellEventArgs : CancelEventArgs
    {
        public EditingCellEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; }
        public object Value { get; }
    }

    public class GroupsChangingEventArgs : CancelEventArgs { }

    /// <summary>Colours of the grid's edit controls (looks only).</summary>
    public class GridEXControlStyle
    {
        public Color ControlColor { get; set; }
        public Color ControlTextColor { get; set; }
        public Color HoverBaseColor { get; set; }
        public Color HoverBlendColor { get; set; }
        public Color WindowColor { get; set; }
        public Color WindowTextColor { get; set; }
        public ButtonAppearance ButtonAppearance { get; set; }
    }

    /// <summary>The grid's layout as the designer saved it; the program's copy holds no columns.</summary>
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
        public string Key { get; set; }
    }

    public class GridEXLayoutCollection : List<GridEXLayout> { }

    [DesignerCategory("Code")]
    public class GridEX : UserControl, ISupportInitialize
    {
        internal readonly GridView view;
        readonly BindingSource source = new BindingSource();
        readonly FilterBar filterBar;
        readonly TotalBar totalBar;
        GridEXTable rootTable;
        object dataSource;
        string dataMember = "";
        bool initializing, binding;
        readonly Dictionary<object, Dictionary<string, object>> unbound = new Dictionary<object, Dictionary<string, object>>();
        readonly HashSet<object> checkedItems = new HashSet<object>();
        readonly Dictionary<int, GridEXRow> formatted = new Dictionary<int, GridEXRow>();
        DataGridViewCheckBoxColumn checkColumn;
        bool showRowChecks;

        public GridEX()
        {
            view = new GridView(this) { Dock = DockStyle.Fill };
            filterBar = new FilterBar(this) { Dock = DockStyle.Top, Visible = false };
            totalBar = new TotalBar(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(view);
            Controls.Add(filterBar);
            Controls.Add(totalBar);
            rootTable = new GridEXTable();
            rootTable.Attach(this);
            source.ListChanged += (s, e) => { formatted.Clear(); totalBar.Invalidate(); };
            view.DataSource = source;
            HookEvents();
        }

        #region data

        [DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; Bind(); }
        }

        void Bind()
        {
            if (initializing) return;
            binding = true;
            try
            {
                view.EndEditSafe();
                object list = dataSource;
                string member = dataMember;
                if (list is DataSet ds)
                {
                    DataTable t = member.Length > 0 ? ds.Tables[member] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                    list = t; member = "";
                }
                // A table gets a view of its own, so the grid's sort and filter leave the table's
                // DefaultView to the code that made it.
                if (list is DataTable table) list = new DataView(table);
                string filter = source.Filter;
                source.DataSource = null;
                source.DataMember = "";
                unbound.Clear();
                checkedItems.Clear();
                formatted.Clear();
                if (list != null)
                {
                    source.DataSource = list;
                    if (member.Length > 0) source.DataMember = member;
                }
                RetrieveStructure(false);
                filterBar.Reapply();
                ApplyFilter();
                SizeColumns();
            }
            finally { binding = false; }
            totalBar.Invalidate();
        }

        internal PropertyDescriptorCollection ItemProperties
        {
            get
            {
                try { return source.DataSource == null ? null : ((ITypedList)source).GetItemProperties(null); }
                catch { return null; }
            }
        }

        /// <summary>Makes a column for every field of the bound data that has none yet.</summary>
        public void RetrieveStructure() => RetrieveStructure(true);

        void RetrieveStructure(bool rebuild)
        {
            PropertyDescriptorCollection props = ItemProperties;
            if (rebuild) rootTable.Columns.Clear();
            if (props != null)
                foreach (PropertyDescriptor p in props)
                {
                    if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    GridEXColumn c = rootTable.Columns.FindByDataMember(p.Name) ?? rootTable.Columns.TakePlace();
                    if (c != null && string.IsNullOrEmpty(c.Key)) c.Key = p.Name;
                    if (c == null)
                    {
                        c = new GridEXColumn(p.Name) { DataMember = p.Name, Caption = p.DisplayName };
                        if (p.PropertyType == typeof(bool)) c.ColumnType = ColumnType.CheckBox;
                        rootTable.Columns.AddInternal(c);
                    }
                    else if (string.IsNullOrEmpty(c.DataMember)) c.DataMember = p.Name;
                    c.DataType = p.PropertyType;
                }
            SyncColumns();
        }

        internal void SyncColumns()
        {
            if (initializing) return;
            view.SuspendLayout();
            try
            {
                view.EndEditSafe();
                view.Columns.Clear();
                if (ShowRowChecks)
                {
                    checkColumn = new DataGridViewCheckBoxColumn { Name = "\u0001check", HeaderText = "", Width = 28, ReadOnly = true, Frozen = true, SortMode = DataGridViewColumnSortMode.NotSortable };
                    view.Columns.Add(checkColumn);
                }
                else checkColumn = null;
                PropertyDescriptorCollection props = ItemProperties;
                foreach (GridEXColumn c in rootTable.Columns)
                {
                    DataGridViewColumn vc = c.CreateViewColumn(props);
                    view.Columns.Add(vc);
                }
                ApplyReadOnly();
            }
            finally { view.ResumeLayout(); }
            formatted.Clear();
            filterBar.Rebuild();
            totalBar.Invalidate();
        }

        void SizeColumns()
        {
            if (source.Count == 0) return;
            foreach (GridEXColumn c in rootTable.Columns)
            {
                DataGridViewColumn vc = c.ViewColumn;
                if (vc == null || !vc.Visible || c.WidthSet || vc is DataGridViewCheckBoxColumn) continue;
                Font font = view.Font ?? Font;
                int w = TextRenderer.MeasureText(vc.HeaderText ?? "", font).Width + 16;
                for (int i = 0; i < Math.Min(source.Count, 50); i++)
                {
                    object v = GetCellValue(i, c);
                    string text = v is IFormattable f && !string.IsNullOrEmpty(c.FormatString) ? f.ToString(c.FormatString, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
                    w = Math.Max(w, TextRenderer.MeasureText(text ?? "", font).Width + 10);
                }
                vc.Width = Math.Max(50, Math.Min(w, 400));
            }
        }

        internal void ApplyReadOnly()
        {
            foreach (GridEXColumn c in rootTable.Columns)
                if (c.ViewColumn != null)
                    c.ViewColumn.ReadOnly = allowEdit == InheritableBoolean.False || c.EditType == EditType.NoEdit || !c.IsBound || c.ReadOnlyData;
        }

        internal IList List => source.List;
        internal BindingSource Source => source;

        internal object ItemAt(int position) => position >= 0 && position < source.Count ? source[position] : null;

        internal static object ItemKey(object item) => item is DataRowView drv ? drv.Row : item;

        internal object GetCellValue(int position, GridEXColumn column)
        {
            object item = ItemAt(position);
            if (item == null || column == null) return null;
            if (column.IsBound)
            {
                if (view.IsCurrentCellInEditMode && view.CurrentCell != null && view.CurrentCell.RowIndex == position
                    && column.ViewColumn != null && view.CurrentCell.ColumnIndex == column.ViewColumn.Index)
                    return EditedValue(column);
                PropertyDescriptor p = column.Property(ItemProperties);
                return p?.GetValue(item);
            }
            return unbound.TryGetValue(ItemKey(item), out var values) && values.TryGetValue(column.Key, out var v) ? v : null;
        }

        object EditedValue(GridEXColumn column)
        {
            object edited = view.CurrentCell.EditedFormattedValue;
            if (edited is string s && column.DataType != null && column.DataType != typeof(string))
            {
                if (s.Length == 0) return DBNull.Value;
                try { return Convert.ChangeType(s, Nullable.GetUnderlyingType(column.DataType) ?? column.DataType, CultureInfo.CurrentCulture); }
                catch { return s; }
            }
            return edited;
        }

        internal void SetCellValue(int position, GridEXColumn column, object value)
        {
            object item = ItemAt(position);
            if (item == null || column == null) return;
            if (column.IsBound)
            {
                PropertyDescriptor p = column.Property(ItemProperties);
                if (p == null) return;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (value == null) value = item is DataRowView ? DBNull.Value : null;
                else if (value != DBNull.Value && !t.IsInstanceOfType(value) && t != typeof(object))
                {
                    if (value is string s && s.Length == 0 && item is DataRowView) value = DBNull.Value;
                    else value = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                }
                p.SetValue(item, value);
            }
            else
            {
                object key = ItemKey(item);
                if (!unbound.TryGetValue(key, out var values)) unbound[key] = values = new Dictionary<string, object>();
                values[column.Key] = value;
            }
            formatted.Remove(position);
            if (position < view.RowCount) view.InvalidateRow(position);
            totalBar.Invalidate();
        }

        #endregion

        #region rows

        public GridEXTable RootTable
        {
            get => rootTable;
            set { rootTable = value ?? new GridEXTable(); rootTable.Attach(this); RetrieveStructure(false); }
        }

        public GridEXTableCollection Tables => new GridEXTableCollection(this);

        /// <summary>The current row, or null when the grid has none.</summary>
        public GridEXRow GetRow()
        {
            int p = Row;
            return p >= 0 ? new GridEXRow(this, p) : null;
        }

        public GridEXRow GetRow(int position) => position >= 0 && position < source.Count ? new GridEXRow(this, position) : null;

        public GridEXRow CurrentRow => GetRow();

        public GridEXRow[] GetRows()
        {
            var rows = new GridEXRow[source.Count];
            for (int i = 0; i < rows.Length; i++) rows[i] = new GridEXRow(this, i);
            return rows;
        }

        public GridEXRow[] GetCheckedRows()
        {
            var rows = new List<GridEXRow>();
            for (int i = 0; i < source.Count; i++)
                if (checkedItems.Contains(ItemKey(source[i]))) rows.Add(new GridEXRow(this, i));
            return rows.ToArray();
        }

        public int RowCount => source.Count;
        public int RecordCount => source.Count;

        /// <summary>The position of the current row (-1 when none).</summary>
        public int Row
        {
            get => source.Count == 0 ? -1 : (view.CurrentCell != null ? view.CurrentCell.RowIndex : source.Position);
            set => MoveTo(value);
        }

        public int Col
        {
            get => CurrentColumn?.Index ?? -1;
            set
            {
                if (value >= 0 && value < rootTable.Columns.Count) CurrentColumn = rootTable.Columns[value];
            }
        }

        public GridEXColumn CurrentColumn
        {
            get
            {
                DataGridViewCell cell = view.CurrentCell;
                return cell == null ? null : rootTable.Columns.FromViewColumn(view.Columns[cell.ColumnIndex]);
            }
            set
            {
                if (value?.ViewColumn == null || !value.ViewColumn.Visible || view.CurrentCell == null) return;
                try { view.CurrentCell = view.Rows[view.CurrentCell.RowIndex].Cells[value.ViewColumn.Index]; } catch (InvalidOperationException) { }
            }
        }

        public bool MoveTo(int position)
        {
            if (position < 0 || position >= source.Count) return false;
            int col = FirstVisibleColumn(view.CurrentCell?.ColumnIndex ?? -1);
            if (col < 0) { source.Position = position; return true; }
            try { view.CurrentCell = view.Rows[position].Cells[col]; }
            catch (InvalidOperationException) { return false; }
            return true;
        }

        public bool MoveTo(GridEXRow row) => row != null && MoveTo(row.Position);

        int FirstVisibleColumn(int preferred)
        {
            if (preferred >= 0 && preferred < view.Columns.Count && view.Columns[preferred].Visible) return preferred;
            DataGridViewColumn c = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c?.Index ?? -1;
        }

        public bool MoveFirst() => MoveTo(0);
        public bool MoveLast() => MoveTo(source.Count - 1);
        public bool MoveNext() => MoveTo(Row + 1);

        /// <summary>Value of a column in the current row.</summary>
        public object GetValue(string columnKey) => GetValue(rootTable.Columns[columnKey]);
        public object GetValue(int columnIndex) => GetValue(rootTable.Columns[columnIndex]);
        public object GetValue(GridEXColumn column)
        {
            int p = Row;
            return p < 0 ? null : GetCellValue(p, column);
        }

        public void SetValue(string columnKey, object value) => SetValue(rootTable.Columns[columnKey], value);
        public void SetValue(GridEXColumn column, object value)
        {
            int p = Row;
            if (p >= 0) SetCellValue(p, column, value);
        }

        /// <summary>Moves to the first row after the current one (or from the top) whose value matches.</summary>
        public bool Find(GridEXColumn column, ConditionOperator conditionOperator, object value, int startRow, int direction)
        {
            // The conditionOperator argument is ignored: every search uses Matches, an equality
            // test after trimming and case folding. Janus applies the operator instead, such as
            // Contains or BeginsWith. So searching "ab" with Contains finds "ab" but not "abc"
            // here.
            if (column == null || source.Count == 0) return false;
            int step = direction < 0 ? -1 : 1;
            int start = startRow < 0 ? (step > 0 ? 0 : source.Count - 1) : startRow;
            for (int i = start; i >= 0 && i < source.Count; i += step)
                if (Matches(GetCellValue(i, column), value)) { MoveTo(i); return true; }
            return false;
        }

        internal static bool Matches(object cellValue, object value)
        {
            if (cellValue == null || cellValue == DBNull.Value) return value == null || value == DBNull.Value || (value is string s0 && s0.Length == 0);
            if (value == null || value == DBNull.Value) return false;
            if (Equals(cellValue, value)) return true;
            if (IsNumber(cellValue) || IsNumber(value))
            {
                try { return Convert.ToDecimal(cellValue, CultureInfo.CurrentCulture) == Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                catch { }
            }
            return string.Equals(Convert.ToString(cellValue, CultureInfo.CurrentCulture).Trim(), Convert.ToString(value, CultureInfo.CurrentCulture).Trim(), StringComparison.CurrentCultureIgnoreCase);
        }

        internal static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort;

        /// <summary>Aggregate of a column over the rows the grid shows (after its filter).</summary>
        public object GetTotal(GridEXColumn column, AggregateFunction function)
        {
            // Any function other than None gives the sum in this stub, unlike Janus, which
            // computes the aggregate asked for. For example, Count or Average over the values 2
            // and 3 both give 5 here, where Janus gives 2 and 2.5.
            if (column == null || function == AggregateFunction.None) return null;
            decimal sum = 0;
            for (int i = 0; i < source.Count; i++)
            {
                object v = GetCellValue(i, column);
                if (v == null || v == DBNull.Value) continue;
                if (v is bool b) { sum += b ? 1 : 0; continue; }
                if (decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) sum += d;
            }
            return sum;
        }

        public override void Refresh()
        {
            formatted.Clear();
            base.Refresh();
            totalBar.Invalidate();
        }

        /// <summary>
        /// Both do nothing here because the stub has no grouping or child records; Janus collapses
        /// the group rows or child records it shows.
        /// </summary>
        public void CollapseRecords() { }
        public void CollapseGroups() { }
        public void AutoSizeColumns() => view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

        #endregion

        #region checks

        internal bool ShowRowChecks
        {
            get => showRowChecks || rootTable.Columns.HasSelector;
            set { if (showRowChecks != value) { showRowChecks = value; SyncColumns(); } }
        }

        internal bool IsChecked(int position)
        {
            object item = ItemAt(position);
            return item != null && checkedItems.Contains(ItemKey(item));
        }

        internal void SetChecked(int position, bool value)
        {
            object item = ItemAt(position);
            if (item == null || IsChecked(position) == value) return;
            GridEXRow row = new GridEXRow(this, position);
            CheckState state = value ? CheckState.Checked : CheckState.Unchecked;
            var changing = new RowCheckStateChangingEventArgs(row, state);
            rowCheckStateChanging?.Invoke(this, changing);
            if (changing.Cancel) return;
            if (value) checkedItems.Add(ItemKey(item)); else checkedItems.Remove(ItemKey(item));
            if (position < view.RowCount) view.InvalidateRow(position);
            rowCheckStateChanged?.Invoke(this, new RowCheckStateChangeEventArgs(row, state));
        }

        RowCheckStateChangeEventHandler rowCheckStateChanged;
        RowCheckStateChangingEventHandler rowCheckStateChanging;

        /// <summary>A grid whose checks the program follows shows a check box in front of each row.</summary>
        public event RowCheckStateChangeEventHandler RowCheckStateChanged
        {
            add { rowCheckStateChanged += value; ShowRowChecks = true; }
            remove { rowCheckStateChanged -= value; }
        }

        public event RowCheckStateChangingEventHandler RowCheckStateChanging
        {
            add { rowCheckStateChanging += value; ShowRowChecks = true; }
            remove { rowCheckStateChanging -= value; }
        }

        #endregion

        #region formatting

        internal GridEXRow FormattedRow(int position)
        {
            if (formatted.TryGetValue(position, out GridEXRow row)) return row;
            row = new GridEXRow(this, position);
            formatted[position] = row;
            var e = new RowLoadEventArgs(row);
            LoadingRow?.Invoke(this, e);
            FormattingRow?.Invoke(this, e);
            return row;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= source.Count) return;
            DataGridViewColumn vc = view.Columns[e.ColumnIndex];
            if (vc == checkColumn) { e.Value = IsChecked(e.RowIndex); e.FormattingApplied = true; return; }
            GridEXColumn column = rootTable.Columns.FromViewColumn(vc);
            if (column == null) return;
            if (!column.IsBound)
            {
                e.Value = GetCellValue(e.RowIndex, column);
                if (vc is DataGridViewCheckBoxColumn) { e.Value = e.Value is bool b && b; e.FormattingApplied = true; }
            }
            if (alternatingColors && e.RowIndex % 2 == 1) AlternatingRowFormatStyle.ApplyTo(e.CellStyle);
            RowFormatStyle.ApplyTo(e.CellStyle);
            column.CellStyle.ApplyTo(e.CellStyle);
            if (!string.IsNullOrEmpty(column.FormatString)) e.CellStyle.Format = column.FormatString;
            GridEXRow row = FormattedRow(e.RowIndex);
            foreach (GridEXFormatCondition fc in rootTable.FormatConditions)
                if (fc.Enabled && fc.Evaluate(this, e.RowIndex))
                    fc.FormatStyle.ApplyTo(e.CellStyle);
            row.StyleIfAny?.ApplyTo(e.CellStyle);
            row.Cells.StyleIfAny(column)?.ApplyTo(e.CellStyle);
            SelectedFormatStyle.ApplySelectionTo(e.CellStyle);
        }

        #endregion

        #region events

        public event RowLoadEventHandler FormattingRow;
        public event RowLoadEventHandler LoadingRow;
        public event EventHandler SelectionChanged;
        public event EventHandler CurrentCellChanged;
        public event ColumnActionEventHandler CellValueChanged;
        public event ColumnActionEventHandler CellUpdated;
        public event ColumnActionEventHandler CellEdited;
        public event ColumnActionEventHandler ColumnButtonClick;
        public event ColumnActionEventHandler ColumnHeaderClick;
        public event ColumnActionEventHandler ColumnMoved;
        public event UpdatingCellEventHandler UpdatingCell;
        public event EditingCellEventHandler EditingCell;
        public event SizingColumnEventHandler SizingColumn;
        public event ErrorEventHandler Error;
        public event EventHandler FilterApplied;
        public event GroupsChangingEventHandler GroupsChanging;

        void HookEvents()
        {
            view.CellFormatting += OnCellFormatting;
            view.SelectionChanged += (s, e) => { if (!binding) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            view.CurrentCellChanged += (s, e) => { if (!binding) CurrentCellChanged?.Invoke(this, EventArgs.Empty); };
            view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!view.IsCurrentCellDirty) return;
                if (view.CurrentCell is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                GridEXColumn c = CurrentColumn;
                if (c != null) CellValueChanged?.Invoke(this, new ColumnActionEventArgs(c));
            };
            view.CellValueChanged += (s, e) =>
            {
                if (binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                formatted.Remove(e.RowIndex);
                totalBar.Invalidate();
                GridEXColumn c = rootTable.Columns.FromViewColumn(view.Columns[e.ColumnIndex]);
                if (c != null) CellUpdated?.Invoke(this, new ColumnActionEventArgs(c));
            };
            view.CellEndEdit += (s, e) =>
            {
                GridEXColumn c = e.ColumnIndex >= 0 ? rootTable.Columns.FromViewColumn(view.Columns[e.ColumnIndex]) : null;
                if (c != null) CellEdited?.Invoke(this, new ColumnActionEventArgs(c));
            };
            view.CellValidating += (s, e) =>
            {
                if (UpdatingCell == null || !view.IsCurrentCellDirty || e.ColumnIndex < 0) return;
                GridEXColumn c = rootTable.Columns.FromViewColumn(view.Columns[e.ColumnIndex]);
                if (c == null) return;
                var args = new UpdatingCellEventArgs(c, EditedValue(c));
                UpdatingCell(this, args);
                if (args.Cancel) { e.Cancel = true; view.CancelEdit(); }
            };
            view.CellBeginEdit += (s, e) =>
            {
                if (EditingCell == null || e.ColumnIndex < 0) return;
                GridEXColumn c = rootTable.Columns.FromViewColumn(view.Columns[e.ColumnIndex]);
                if (c == null) return;
                var args = new EditingCellEventArgs(c, GetCellValue(e.RowIndex, c));
                EditingCell(this, args);
                e.Cancel = args.Cancel;
            };
            view.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                DataGridViewColumn vc = view.Columns[e.ColumnIndex];
                if (vc == checkColumn) { SetChecked(e.RowIndex, !IsChecked(e.RowIndex)); return; }
                if (vc is DataGridViewButtonColumn) ColumnButtonClick?.Invoke(this, new ColumnActionEventArgs(rootTable.Columns.FromViewColumn(vc)));
            };
            view.ColumnHeaderMouseClick += (s, e) =>
            {
                DataGridViewColumn vc = view.Columns[e.ColumnIndex];
                if (vc == checkColumn && e.Button == MouseButtons.Left)
                {
                    bool all = GetCheckedRows().Length != source.Count;
                    for (int i = 0; i < source.Count; i++) SetChecked(i, all);
                    return;
                }
                GridEXColumn c = rootTable.Columns.FromViewColumn(vc);
                if (c != null) ColumnHeaderClick?.Invoke(this, new ColumnActionEventArgs(c));
            };
            view.ColumnWidthChanged += (s, e) =>
            {
                GridEXColumn c = rootTable.Columns.FromViewColumn(e.Column);
                if (c != null && SizingColumn != null) SizingColumn(this, new SizingColumnEventArgs(c));
                filterBar.LayoutBoxes(); totalBar.Invalidate();
            };
            view.ColumnDisplayIndexChanged += (s, e) =>
            {
                GridEXColumn c = rootTable.Columns.FromViewColumn(e.Column);
                if (c != null && !binding) ColumnMoved?.Invoke(this, new ColumnActionEventArgs(c));
                filterBar.LayoutBoxes(); totalBar.Invalidate();
            };
            view.Scroll += (s, e) => { filterBar.LayoutBoxes(); totalBar.Invalidate(); };
            view.Sorted += (s, e) => { formatted.Clear(); };
            view.DataError += (s, e) =>
            {
                e.ThrowException = false;
                if (Error != null) Error(this, new ErrorEventArgs(e.Exception));
                else MessageBox.Show(this, e.Exception?.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            };
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.MouseClick += (s, e) => OnMouseClick(Translate(e));
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            view.MouseDown += (s, e) => OnMouseDown(Translate(e));
            view.MouseUp += (s, e) => OnMouseUp(Translate(e));
            view.MouseMove += (s, e) => OnMouseMove(Translate(e));
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.EditingControlShowing += (s, e) =>
            {
                Control c = e.Control;
                c.KeyDown -= EditorKeyDown; c.KeyDown += EditorKeyDown;
                c.KeyPress -= EditorKeyPress; c.KeyPress += EditorKeyPress;
                c.KeyUp -= EditorKeyUp; c.KeyUp += EditorKeyUp;
            };
        }

        void EditorKeyDown(object sender, KeyEventArgs e) => OnKeyDown(e);
        void EditorKeyPress(object sender, KeyPressEventArgs e) => OnKeyPress(e);
        void EditorKeyUp(object sender, KeyEventArgs e) => OnKeyUp(e);

        MouseEventArgs Translate(MouseEventArgs e)
        {
            Point p = PointToClient(view.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        internal void TotalsChanged() => totalBar.Invalidate();

        /// <summary>Filters the bound rows by the filter row and the table's FilterCondition together.</summary>
        internal void ApplyFilter()
        {
            if (source.DataSource == null || !source.SupportsFiltering) return;
            string a = filterBar.Expression;
            string b = rootTable.FilterCondition?.ToExpression(ItemProperties) ?? "";
            string filter = a.Length > 0 && b.Length > 0 ? "(" + a + ") AND (" + b + ")" : a + b;
            if ((source.Filter ?? "") == filter) return;
            view.EndEditSafe();
            try { source.Filter = filter.Length == 0 ? null : filter; }
            catch (Exception) { return; }
            formatted.Clear();
            totalBar.Invalidate();
            FilterApplied?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!view.Focused) view.Focus();
        }

        public override bool Focused => base.Focused || view.ContainsFocus;

        public override Font Font
        {
            get => base.Font;
            set { base.Font = value; view.Font = value; }
        }

        public override RightToLeft RightToLeft
        {
            get => base.RightToLeft;
            set { base.RightToLeft = value; view.RightToLeft = value; }
        }

        public override Color BackColor
        {
            get => base.BackColor;
            set { base.BackColor = value; view.BackgroundColor = value; }
        }

        public virtual bool ReadOnly
        {
            get => AllowEdit == InheritableBoolean.False;
            set => AllowEdit = value ? InheritableBoolean.False : InheritableBoolean.True;
        }

        #endregion

        #region behaviour settings

        InheritableBoolean allowEdit = InheritableBoolean.True;
        public InheritableBoolean AllowEdit
        {
            get => allowEdit;
            set { allowEdit = value; view.ReadOnly = value == InheritableBoolean.False; ApplyReadOnly(); }
        }

        public InheritableBoolean AllowDelete
        {
            get => view.AllowUserToDeleteRows ? InheritableBoolean.True : InheritableBoolean.False;
            set => view.AllowUserToDeleteRows = value == InheritableBoolean.True;
        }

        public InheritableBoolean AllowRemoveColumns { get; set; }
        public bool AllowColumnDrag
        {
            get => view.AllowUserToOrderColumns;
            set => view.AllowUserToOrderColumns = value;
        }

        /// <summary>Janus adds a new-row line when True; the program keeps it off.</summary>
        public InheritableBoolean AllowAddNew { get; set; }

        public CellSelectionMode CellSelectionMode
        {
            get => view.SelectionMode == DataGridViewSelectionMode.CellSelect ? CellSelectionMode.SingleCell : CellSelectionMode.EntireRow;
            set => view.SelectionMode = value == CellSelectionMode.SingleCell ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        public bool AutomaticSort
        {
            get => automaticSort;
            set
            {
                automaticSort = value;
                foreach (DataGridViewColumn c in view.Columns) if (c != checkColumn) c.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }
        bool automaticSort = true;

        public bool MultiSelect
        {
            get => view.MultiSelect;
            set => view.MultiSelect = value;
        }

        public SelectionMode SelectionMode
        {
            get => selectionMode;
            // Any value, single selection included, turns multi-select on in this stub. Janus lets
            // the user select several rows only in its multiple-selection modes.
            set { selectionMode = value; view.MultiSelect = true; }
        }
        SelectionMode selectionMode;

        public GridEXSelectedItemCollection SelectedItems => new GridEXSelectedItemCollection(this);

        FilterMode filterMode;
        public FilterMode FilterMode
        {
            get => filterMode;
            set { filterMode = value; filterBar.Visible = value == FilterMode.Automatic; filterBar.Rebuild(); }
        }

        public FilterRowUpdateMode FilterRowUpdateMode { get; set; }
        public FilterRowButtonStyle FilterRowButtonStyle { get; set; }
        public FilterConditionOperator DefaultFilterRowComparison { get; set; }
        public bool DynamicFiltering { get; set; }

        InheritableBoolean totalRow;
        public InheritableBoolean TotalRow
        {
            get => totalRow;
            set { totalRow = value; totalBar.Visible = value == InheritableBoolean.True; }
        }

        public TotalRowPosition TotalRowPosition
        {
            get => totalRowPosition;
            set { totalRowPosition = value; totalBar.Dock = value == TotalRowPosition.TopFixed ? DockStyle.Top : DockStyle.Bottom; }
        }
        TotalRowPosition totalRowPosition = TotalRowPosition.BottomFixed;

        public EnterKeyBehavior EnterKeyBehavior { get; set; } = EnterKeyBehavior.NextCell;
        public TabKeyBehavior TabKeyBehavior { get; set; }
        public bool AutoEdit { get; set; }
        public bool AcceptsEscape { get; set; } = true;

        public GridEXColumn SearchColumn { get; set; }
        public IncrementalSearchMode IncrementalSearchMode { get; set; }

        public InheritableBoolean RowHeaders
        {
            get => view.RowHeadersVisible ? InheritableBoolean.True : InheritableBoolean.False;
            set => view.RowHeadersVisible = value == InheritableBoolean.True;
        }

        public int FrozenColumns
        {
            get => frozenColumns;
            set
            {
                frozenColumns = value;
                int n = 0;
                foreach (DataGridViewColumn c in view.Columns)
                    if (c != checkColumn) c.Frozen = n++ < value;
            }
        }
        int frozenColumns;

        public bool ColumnAutoResize
        {
            get => view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill;
            set => view.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        public new BorderStyle BorderStyle { get; set; }

        public ScrollBars ScrollBars
        {
            get => scrollBars;
            set
            {
                scrollBars = value;
                view.ScrollBars = value == ScrollBars.None ? System.Windows.Forms.ScrollBars.None
                    : value == ScrollBars.Vertical ? System.Windows.Forms.ScrollBars.Vertical
                    : value == ScrollBars.Horizontal ? System.Windows.Forms.ScrollBars.Horizontal
                    : System.Windows.Forms.ScrollBars.Both;
            }
        }
        ScrollBars scrollBars = ScrollBars.Automatic;

        public Color GridLineColor
        {
            get => view.GridColor;
            set { if (!value.IsEmpty) view.GridColor = value; }
        }

        public GridLines GridLines { get; set; }

        HideSelection hideSelection;
        public HideSelection HideSelection { get => hideSelection; set => hideSelection = value; }

        public bool AlternatingColors
        {
            get => alternatingColors;
            set { alternatingColors = value; view.Invalidate(); }
        }
        bool alternatingColors;

        public string SettingsKey { get; set; }

        /// <summary>
        /// These members are those of the .NET IPersistComponentSettings interface. By that
        /// interface's contract, its load, save and reset methods read, write and reset the user's
        /// stored settings under SettingsKey. Here they do nothing, so SettingsKey and SaveSettings
        /// have no effect.
        /// </summary>
        public void LoadComponentSettings() { }
        public void SaveComponentSettings() { }
        public bool SaveSettings { get; set; }
        public void ResetComponentSettings() { }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (dataSource != null) Bind(); else SyncColumns();
        }

        #endregion

        #region looks (the program sets them; the stand-in keeps them)

        /// <summary>
        /// DesignTimeLayout and the members below are only stored and change nothing the grid
        /// draws. Setting DesignTimeLayout builds no columns here, whereas Janus loads the columns
        /// and settings that the layout holds.
        /// </summary>
        public GridEXLayout DesignTimeLayout { get; set; }
        public GridEXLayoutCollection Layouts { get; } = new GridEXLayoutCollection();
        public bool RecordNavigator { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public bool GroupByBoxVisible { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        public FocusStyle FocusStyle { get; set; }
        public FocusCellDisplayMode FocusCellDisplayMode { get; set; }
        public GridEXFormatStyle SelectedFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle SelectedInactiveFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle FocusCellFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle FilterRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle HeaderFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle TotalRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle GroupTotalRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle CardColumnHeaderFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle CardCaptionFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle AlternatingRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle GroupByBoxInfoFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle GroupByBoxFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle RowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle TableHeaderFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle RowHeaderFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle PreviewRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle NewRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXControlStyle ControlStyle { get; } = new GridEXControlStyle();
        public GridEXControlStyle EditorsControlStyle { get; } = new GridEXControlStyle();
        public string BuiltInTextsData { get; set; }
        public GroupMode GroupMode { get; set; }
        public GroupTotals GroupTotals { get; set; }
        public GroupRowVisualStyle GroupRowVisualStyle { get; set; }
        public InheritableBoolean HideColumnsWhenGrouped { get; set; }
        public bool AllowCardSizing { get; set; }
        public Color BlendColor { get; set; }
        public Color FlatBorderColor { get; set; }
        public Color TreeLineColor { get; set; }
        public bool HasEditorsControlStyle { get; set; }
        public InheritableBoolean RepeatHeaders { get; set; }
        public bool ContinuousScroll { get; set; }
        public Office2007ColorScheme Office2007ColorScheme { get; set; }
        public Color Office2007CustomColor { get; set; }
        public ThemedArea ThemedAreas { get; set; }
        public int TableSpacing { get; set; }
        public BackgroundImageDrawMode BackgroundImageDrawMode { get; set; }
        public RowHeaderContent RowHeaderContent { get; set; }
        public int ScrollBarWidth { get; set; }
        public bool Hierarchical { get; set; }
        public int TableViewHorizontalScrollIncrement { get; set; }
        public ColumnSetNavigation ColumnSetNavigation { get; set; }
        public GridEXDropDownCollection DropDowns { get; } = new GridEXDropDownCollection();

        #endregion

        /// <summary>The DataGridView that shows the rows.</summary>
        internal sealed class GridView : DataGridView
        {
            readonly GridEX owner;

            public GridView(GridEX owner)
            {
                this.owner = owner;
                AutoGenerateColumns = false;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                MultiSelect = false;
                RowHeadersWidth = 24;
                BackgroundColor = SystemColors.Window;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                StandardTab = false;
            }

            public void EndEditSafe()
            {
                try { if (IsCurrentCellInEditMode) EndEdit(); } catch { }
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && IsCurrentCellInEditMode)
                {
                    // The editor does not raise KeyDown for Enter; the grid's handlers expect it.
                    var e = new KeyEventArgs(keyData);
                    owner.OnKeyDown(e);
                    if (e.Handled) return true;
                    EndEditSafe();
                    return MoveByEnter() || true;
                }
                if ((keyData & Keys.KeyCode) == Keys.Tab && owner.TabKeyBehavior == TabKeyBehavior.ControlNavigation)
                {
                    EndEditSafe();
                    return owner.Parent != null && owner.Parent.SelectNextControl(owner, (keyData & Keys.Shift) == 0, true, true, true);
                }
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.Handled) return true;
                if (e.KeyCode == Keys.Enter) return MoveByEnter();
                if (e.KeyCode == Keys.Space && CurrentCell != null && owner.checkColumn != null && !IsCurrentCellInEditMode)
                {
                    owner.SetChecked(CurrentCell.RowIndex, !owner.IsChecked(CurrentCell.RowIndex));
                    return true;
                }
                return base.ProcessDataGridViewKey(e);
            }

            bool MoveByEnter()
            {
                if (CurrentCell == null) return false;
                switch (owner.EnterKeyBehavior)
                {
                    case EnterKeyBehavior.None:
                    case EnterKeyBehavior.ControlEnter:
                        return true;
                    case EnterKeyBehavior.NextRow:
                    case EnterKeyBehavior.MoveToNextRow:
                        if (CurrentCell.RowIndex + 1 < RowCount) owner.MoveTo(CurrentCell.RowIndex + 1);
                        return true;
                    default:
                        for (int r = CurrentCell.RowIndex, c = CurrentCell.ColumnIndex + 1; r < RowCount; r++, c = 0)
                            for (; c < ColumnCount; c++)
                            {
                                DataGridViewColumn col = Columns[c];
                                if (!col.Visible || col == owner.checkColumn) continue;
                                try { CurrentCell = Rows[r].Cells[c]; } catch (InvalidOperationException) { }
                                return true;
                            }
                        return true;
                }
            }
        }
    }

    public class GridEXTableCollection : IEnumerable<GridEXTable>
    {
        readonly GridEX grid;
        internal GridEXTableCollection(GridEX grid) { this.grid = grid; }
        /// <summary>
        /// The stub knows only the root table, so it always reports one table. In Janus, a
        /// hierarchical grid also lists its child tables here.
        /// </summary>
        public int Count => 1;
        public GridEXTable this[int index] => grid.RootTable;
        public void Clear() => grid.RootTable.Columns.Clear();
        public IEnumerator<GridEXTable> GetEnumerator() { yield return grid.RootTable; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A list of values a column's cells pick from (DataSource, DisplayMember, ValueMember).</summary>
    public class GridEXDropDown
    {
        public string Key { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    /// <summary>The grid's drop-downs. The layout that defined them is not shipped, so asking for one
    /// the grid does not have yet makes it.</summary>
    public class GridEXDropDownCollection : IEnumerable<GridEXDropDown>
    {
        readonly List<GridEXDropDown> list = new List<GridEXDropDown>();

        public int Count => list.Count;

        public GridEXDropDown this[int index]
        {
            get
            {
                while (index >= list.Count) list.Add(new GridEXDropDown());
                return list[index];
            }
        }

        public GridEXDropDown this[string key]
        {
            get
            {
                GridEXDropDown d = list.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (d == null) list.Add(d = new GridEXDropDown { Key = key });
                return d;
            }
        }

        public GridEXDropDown Add(string key) { var d = new GridEXDropDown { Key = key }; list.Add(d); return d; }
        public IEnumerator<GridEXDropDown> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The rows the user selected (the current row when one row is selected).</summary>
    public class GridEXSelectedItemCollection : IEnumerable<GridEXSelectedItem>
    {
        readonly GridEX grid;
        internal GridEXSelectedItemCollection(GridEX grid) { this.grid = grid; }

        List<GridEXSelectedItem> Items()
        {
            var list = new List<GridEXSelectedItem>();
            var seen = new HashSet<int>();
            foreach (DataGridViewRow r in grid.view.SelectedRows) if (seen.Add(r.Index)) list.Add(new GridEXSelectedItem(grid, r.Index));
            foreach (DataGridViewCell c in grid.view.SelectedCells) if (seen.Add(c.RowIndex)) list.Add(new GridEXSelectedItem(grid, c.RowIndex));
            list.Sort((a, b) => a.Position.CompareTo(b.Position));
            return list;
        }

        public int Count => Items().Count;
        public GridEXSelectedItem this[int index] => Items()[index];
        public void Clear() => grid.view.ClearSelection();
        public IEnumerator<GridEXSelectedItem> GetEnumerator() => Items().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridEXSelectedItem
    {
        readonly GridEX grid;
        internal GridEXSelectedItem(GridEX grid, int position) { this.grid = grid; Position = position; }
        public int Position { get; }
        public GridEXRow GetRow() => grid.GetRow(Position);
    }
}
