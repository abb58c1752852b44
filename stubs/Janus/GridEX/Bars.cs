// Stand-in for the Janus GridEX control (not the maker's code): the filter row (a box over each
// column that filters the bound rows) and the total row (each column's aggregate under it).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// FilterBar keeps one text box for each grid column that has a view column other than a
    /// checkbox column. It remembers the typed text by column key, ignoring case, so Rebuild puts
    /// the text back into the new boxes. Apply turns each non-blank entry into a DataView
    /// expression such as [Name] LIKE '%abc%', converting non-string columns to string first. It
    /// joins these with AND and calls grid.ApplyFilter only when the expression changed. The boxes
    /// sit over each column's display rectangle in grid.view and are hidden when that rectangle has
    /// no width. TotalBar paints each visible column's aggregate from grid.GetTotal, formatted with
    /// TotalFormatString or else FormatString, and the print document reuses its TotalText.
    /// </summary>
    sealed class FilterBar : Panel
    {
        readonly GridEX grid;
        readonly Dictionary<GridEXColumn, TextBox> boxes = new Dictionary<GridEXColumn, TextBox>();
        readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public FilterBar(GridEX grid)
        {
            this.grid = grid;
            Height = 22;
        }

        public void Rebuild()
        {
            SuspendLayout();
            foreach (TextBox b in boxes.Values) { Controls.Remove(b); b.Dispose(); }
            boxes.Clear();
            if (Visible || grid.FilterMode == FilterMode.Automatic)
                foreach (GridEXColumn c in grid.RootTable.Columns)
                {
                    if (c.ViewColumn == null || c.ViewColumn is DataGridViewCheckBoxColumn) continue;
                    var box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = grid.Font, RightToLeft = grid.RightToLeft };
                    texts.TryGetValue(c.Key, out string t);
                    box.Text = t ?? "";
                    GridEXColumn column = c;
                    box.TextChanged += (s, e) =>
                    {
                        texts[column.Key] = box.Text;
                        if (grid.FilterRowUpdateMode == FilterRowUpdateMode.WhenValueChanges || grid.FilterRowUpdateMode == FilterRowUpdateMode.WhileEditing) Apply();
                    };
                    box.KeyDown += (s, e) =>
                    {
                        if (e.KeyCode == Keys.Enter) { Apply(); e.Handled = e.SuppressKeyPress = true; }
                        else if (e.KeyCode == Keys.Down) { grid.view.Focus(); e.Handled = true; }
                    };
                    box.Leave += (s, e) => Apply();
                    boxes[c] = box;
                    Controls.Add(box);
                }
            ResumeLayout();
            LayoutBoxes();
        }

        public void LayoutBoxes()
        {
            Height = Math.Max(20, Font.Height + 8);
            foreach (KeyValuePair<GridEXColumn, TextBox> kv in boxes)
            {
                DataGridViewColumn vc = kv.Key.ViewColumn;
                Rectangle r = vc != null && vc.DataGridView != null && vc.Visible ? grid.view.GetColumnDisplayRectangle(vc.Index, false) : Rectangle.Empty;
                kv.Value.Visible = r.Width > 0;
                if (r.Width > 0) kv.Value.SetBounds(r.X, 0, r.Width, Height);
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (boxes.Count > 0) LayoutBoxes();
        }

        /// <summary>Applies the text of every box again (after the grid is bound anew).</summary>
        public void Reapply()
        {
            if (texts.Count > 0) Apply();
        }

        /// <summary>The filter the boxes ask for (a DataView expression), empty when none.</summary>
        internal string Expression { get; private set; } = "";

        void Apply()
        {
            var sb = new StringBuilder();
            PropertyDescriptorCollection props = grid.ItemProperties;
            foreach (GridEXColumn c in grid.RootTable.Columns)
            {
                if (!texts.TryGetValue(c.Key, out string t) || string.IsNullOrWhiteSpace(t)) continue;
                PropertyDescriptor p = c.Property(props);
                if (p == null) continue;
                string name = ColumnName(p.Name);
                string value = EscapeLike(t.Trim());
                if (sb.Length > 0) sb.Append(" AND ");
                if (p.PropertyType == typeof(string)) sb.Append(name).Append(" LIKE '%").Append(value).Append("%'");
                else sb.Append("CONVERT(").Append(name).Append(", 'System.String') LIKE '%").Append(value).Append("%'");
            }
            string filter = sb.ToString();
            if (filter == Expression) return;
            Expression = filter;
            grid.ApplyFilter();
        }

        internal static string ColumnName(string name) => "[" + name.Replace("]", "\\]") + "]";

        static string EscapeLike(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '\'') sb.Append("''");
                else if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else sb.Append(ch);
            }
            return sb.ToString();
        }
    }

    sealed class TotalBar : Control
    {
        readonly GridEX grid;

        public TotalBar(GridEX grid)
        {
            this.grid = grid;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Height = 22;
        }

        /// <summary>The text the total row shows under a column (empty when it has no aggregate).</summary>
        internal string TotalText(GridEXColumn c)
        {
            if (c.AggregateFunction == AggregateFunction.None) return "";
            object total = grid.GetTotal(c, c.AggregateFunction);
            string format = !string.IsNullOrEmpty(c.TotalFormatString) ? c.TotalFormatString : c.FormatString;
            return total is IFormattable f && !string.IsNullOrEmpty(format) ? f.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(total, CultureInfo.CurrentCulture);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GridEXFormatStyle style = grid.TotalRowFormatStyle;
            Color back = style.BackColor.IsEmpty ? SystemColors.Control : style.BackColor;
            Color fore = style.ForeColor.IsEmpty ? SystemColors.ControlText : style.ForeColor;
            Font font = style.ChangesFont ? style.FontFor(grid.Font) : grid.Font;
            Height = Math.Max(20, font.Height + 8);
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            using (var pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(pen, 0, 0, Width, 0);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
            foreach (GridEXColumn c in grid.RootTable.Columns)
            {
                DataGridViewColumn vc = c.ViewColumn;
                if (vc == null || vc.DataGridView == null || !vc.Visible || c.AggregateFunction == AggregateFunction.None) continue;
                Rectangle r = grid.view.GetColumnDisplayRectangle(vc.Index, false);
                if (r.Width <= 0) continue;
                r = new Rectangle(r.X + 2, 0, r.Width - 4, Height);
                TextFormatFlags align = vc.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right;
                TextRenderer.DrawText(e.Graphics, TotalText(c), font, r, fore, flags | align);
            }
        }
    }
}
