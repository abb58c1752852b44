// Stand-in for the Janus GridEX print document (not the maker's code): prints the rows the grid
// shows (after its filter and sort) under their column captions, page by page, with the totals.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Prints the grid's rows page by page. OnBeginPrint resets the row cursor and the totals flag.
    /// Each OnPrintPage first runs the handlers added through the hiding PrintPage event. It then
    /// draws any centred header, the caption row on the first page (or on every page with
    /// RepeatHeaders), the rows that fit above the bottom margin less FooterDistance, and finally
    /// the TotalBar texts. Column widths are scaled to the margin width: widths 100 and 200 on a
    /// 600-wide page give scale 2, so 200 and 400.
    /// </summary>
    public class GridEXPrintDocument : PrintDocument
    {
        int nextRow;
        bool totalsPrinted;

        public GridEX GridEX { get; set; }
        public bool PrintCollapsedRows { get; set; } = true;
        public bool PrintHierarchical { get; set; }
        public bool ExpandFarColumn { get; set; } = true;
        public bool RepeatHeaders { get; set; } = true;
        public int HeaderDistance { get; set; }
        public int FooterDistance { get; set; }
        public FitColumnsMode FitColumns { get; set; }
        public string PageHeaderCenter { get; set; }
        public GridEXFormatStyle PageHeaderFormatStyle { get; } = new GridEXFormatStyle();

        PrintPageEventHandler printPage;
        public new event PrintPageEventHandler PrintPage
        {
            add => printPage += value;
            remove => printPage -= value;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            nextRow = 0;
            totalsPrinted = false;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            Rectangle bounds = e.MarginBounds;
            float y = bounds.Top + HeaderDistance;
            // The program draws its own titles at the top of the page in its PrintPage handler.
            if (printPage != null) { printPage(this, e); y = Math.Max(y, 100 + HeaderDistance); }
            if (!string.IsNullOrEmpty(PageHeaderCenter))
            {
                Font hf = PageHeaderFormatStyle.Font ?? GridEX?.Font ?? Control.DefaultFont;
                SizeF size = g.MeasureString(PageHeaderCenter, hf);
                g.DrawString(PageHeaderCenter, hf, Brushes.Black, bounds.Left + (bounds.Width - size.Width) / 2, y);
                y += size.Height + 6;
            }
            GridEX grid = GridEX;
            if (grid == null) { e.HasMorePages = false; return; }

            var columns = new List<GridEXColumn>();
            foreach (GridEXColumn c in grid.RootTable.Columns)
                if (c.Visible && c.ViewColumn != null) columns.Add(c);
            columns.Sort((a, b) => a.ViewColumn.DisplayIndex.CompareTo(b.ViewColumn.DisplayIndex));
            if (columns.Count == 0) { e.HasMorePages = false; return; }

            float total = 0;
            foreach (GridEXColumn c in columns) total += c.Width;
            float scale = total > bounds.Width || FitColumns == FitColumnsMode.SizingColumns || ExpandFarColumn ? bounds.Width / total : 1f;
            bool rtl = grid.RightToLeft == RightToLeft.Yes;
            Font font = grid.Font ?? Control.DefaultFont;
            Font bold = new Font(font, FontStyle.Bold);
            float rowHeight = font.GetHeight(g) + 6;
            var format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            if (rtl) format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;

            try
            {
                if (nextRow == 0 || RepeatHeaders)
                {
                    DrawRow(g, columns, c => c.Caption, bounds, y, rowHeight, scale, rtl, bold, format, Brushes.Gainsboro);
                    y += rowHeight;
                }
                int count = grid.RowCount;
                while (nextRow < count && y + rowHeight <= bounds.Bottom - FooterDistance)
                {
                    GridEXRow row = grid.GetRow(nextRow);
                    DrawRow(g, columns, c => row.Cells[c].Text, bounds, y, rowHeight, scale, rtl, font, format, null);
                    y += rowHeight;
                    nextRow++;
                }
                if (nextRow >= count && !totalsPrinted && grid.TotalRow == InheritableBoolean.True)
                {
                    if (y + rowHeight > bounds.Bottom - FooterDistance) { e.HasMorePages = true; return; }
                    var bar = new TotalBar(grid);
                    DrawRow(g, columns, c => bar.TotalText(c), bounds, y, rowHeight, scale, rtl, bold, format, Brushes.WhiteSmoke);
                    bar.Dispose();
                    totalsPrinted = true;
                }
                e.HasMorePages = nextRow < count;
            }
            finally
            {
                bold.Dispose();
                format.Dispose();
            }
        }

        static void DrawRow(Graphics g, List<GridEXColumn> columns, Func<GridEXColumn, string> text, Rectangle bounds, float y, float height,
            float scale, bool rtl, Font font, StringFormat format, Brush back)
        {
            float x = rtl ? bounds.Right : bounds.Left;
            foreach (GridEXColumn c in columns)
            {
                float w = c.Width * scale;
                var r = new RectangleF(rtl ? x - w : x, y, w, height);
                if (back != null) g.FillRectangle(back, r);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                var inner = new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height);
                g.DrawString(text(c) ?? "", font, Brushes.Black, inner, format);
                x = rtl ? x - w : x + w;
            }
        }
    }
}
