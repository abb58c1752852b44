// Stand-in for Stimulsoft Reports (preview, print and export); not the maker's code.
// The output is plain: the report's title, its enabled texts, the variables set, and the rows
// of the registered tables, shown in a window, printed line by line or written as text.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    /// <summary>What a rendered report holds: taken when it renders, kept for show and print.</summary>
    internal class StiRenderedReport
    {
        public string Title = "";
        public List<string> Texts = new List<string>();
        public List<KeyValuePair<string, string>> Variables = new List<KeyValuePair<string, string>>();
        public List<KeyValuePair<string, DataTable>> Tables = new List<KeyValuePair<string, DataTable>>();
        public StiPage Page;

        /// <summary>
        /// Rendering here evaluates no expressions and lays out no bands or pages, unlike
        /// Stimulsoft, which builds pages from the report's templates. It keeps the title, the
        /// enabled non-zero-width simple texts that have text, the variables, and a copy of each
        /// selected table, so data changed after rendering shows only after another render.
        /// </summary>
        public static StiRenderedReport From(StiReport report, IEnumerable<KeyValuePair<string, DataTable>> data)
        {
            var r = new StiRenderedReport();
            r.Title = string.IsNullOrEmpty(report.ReportTitle) ? report.ReportName : report.ReportTitle;
            r.Page = report.Pages.Count > 0 ? report.Pages[0] : new StiPage();
            foreach (StiComponent c in report.GetComponents())
            {
                var text = c as StiSimpleText;
                if (text != null && text.Enabled && !text.ZeroWidth && !string.IsNullOrEmpty(text.Text.Value))
                    r.Texts.Add(text.Text.Value);
            }
            foreach (StiVariable v in report.Dictionary.Variables)
                r.Variables.Add(new KeyValuePair<string, string>(v.Name, v.Value));
            foreach (var kv in data)
                r.Tables.Add(new KeyValuePair<string, DataTable>(kv.Key, kv.Value.Copy()));
            return r;
        }

        /// <summary>The report as lines of text: header, variables, then each table.</summary>
        public List<string> Lines(string separator)
        {
            var lines = new List<string>();
            lines.Add(Title);
            lines.AddRange(Texts);
            foreach (var v in Variables.Where(v => v.Value.Length > 0))
                lines.Add(v.Key + ": " + v.Value);
            foreach (var t in Tables)
            {
                lines.Add("");
                if (Tables.Count > 1 && t.Key.Length > 0)
                    lines.Add(t.Key);
                lines.Add(string.Join(separator, t.Value.Columns.Cast<DataColumn>().Select(c => Cell(c.Caption, separator))));
                foreach (DataRow row in t.Value.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    lines.Add(string.Join(separator, row.ItemArray.Select(o => Cell(Convert.ToString(o), separator))));
                }
            }
            return lines;
        }

        private static string Cell(string s, string separator)
        {
            if (separator == "," && (s.Contains(",") || s.Contains("\"") || s.Contains("\n")))
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }
    }

    /// <summary>The preview window: the header texts and variables above, a grid for each table.</summary>
    internal class StiPreviewForm : Form
    {
        private readonly StiReport report;

        public StiPreviewForm(StiReport report)
        {
            this.report = report;
            var doc = report.Rendered;
            Text = doc.Title;
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;

            var tools = new ToolStrip { RightToLeft = RightToLeft.Yes };
            tools.Items.Add(new ToolStripButton("چاپ", null, (s, e) => Try(() => report.Print(true))));
            tools.Items.Add(new ToolStripButton("ذخیره", null, (s, e) => Try(SaveAs)));
            tools.Items.Add(new ToolStripButton("بستن", null, (s, e) => Close()));

            Controls.Add(Body(doc));
            Controls.Add(Header(doc));
            Controls.Add(tools);
        }

        /// <summary>The title, the texts and the variables set, one a line.</summary>
        internal static TextBox Header(StiRenderedReport doc)
        {
            var header = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Top,
                Height = 120,
                RightToLeft = RightToLeft.Yes
            };
            var head = new List<string> { doc.Title };
            head.AddRange(doc.Texts);
            head.AddRange(doc.Variables.Where(v => v.Value.Length > 0).Select(v => v.Key + ": " + v.Value));
            header.Lines = head.ToArray();
            return header;
        }

        /// <summary>A grid of the rows; a tab for each table when there are several.</summary>
        internal static Control Body(StiRenderedReport doc)
        {
            if (doc.Tables.Count == 1)
                return Grid(doc.Tables[0].Value);
            var tabs = new TabControl { Dock = DockStyle.Fill, RightToLeftLayout = true };
            int n = 0;
            foreach (var t in doc.Tables)
            {
                n++;
                var page = new TabPage(t.Key.Length > 0 ? t.Key : n.ToString());
                page.Controls.Add(Grid(t.Value));
                tabs.TabPages.Add(page);
            }
            return tabs;
        }
        private static DataGridView Grid(DataTable table)
        {
            return new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = table
            };
        }

        private void Try(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        private void SaveAs()
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV|*.csv|Text|*.txt", FileName = report.ReportName })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    StiExporting.Write(report, dialog.FileName, dialog.FilterIndex == 1 ? "," : "\t");
            }
        }
    }

    /// <summary>Prints the report's lines through a PrintDocument.</summary>
    internal static class StiPrinting
    {
        /// <summary>
        /// Prints plain text lines rather than the laid-out pages Stimulsoft prints. Each table row
        /// is one line, with its cells separated by four spaces. Only the first page's orientation,
        /// paper kind and margins are used. The lines flow onto as many sheets as they need.
        /// </summary>
        public static void Print(StiReport report, bool showDialog)
        {
            var doc = report.Rendered;
            var lines = doc.Lines("    ");
            using (var pd = new PrintDocument())
            {
                pd.DocumentName = doc.Title;
                if (!string.IsNullOrEmpty(report.PrinterSettings.PrinterName))
                    pd.PrinterSettings.PrinterName = report.PrinterSettings.PrinterName;
                pd.PrinterSettings.Copies = (short)Math.Max(1, report.PrinterSettings.Copies);
                var page = doc.Page;
                pd.DefaultPageSettings.Landscape = page.Orientation == StiPageOrientation.Landscape;
                var size = pd.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(p => p.Kind == page.PaperSize);
                if (size != null)
                    pd.DefaultPageSettings.PaperSize = size;
                pd.DefaultPageSettings.Margins = new Margins(Hundredths(page.Margins.Left), Hundredths(page.Margins.Right),
                    Hundredths(page.Margins.Top), Hundredths(page.Margins.Bottom));
                if (showDialog)
                {
                    using (var dialog = new PrintDialog { Document = pd, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }
                int next = 0;
                var font = new Font("Tahoma", 9f);
                var format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                pd.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float h = font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + h <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next], font, Brushes.Black,
                            new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, h), format);
                        y += h;
                        next++;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                pd.BeginPrint += (s, e) => next = 0;
                pd.Print();
                font.Dispose();
            }
        }

        private static int Hundredths(double cm)
        {
            return (int)Math.Round(Math.Max(0, Math.Min(cm, 10)) / 2.54 * 100);
        }
    }

    /// <summary>Writes the report's lines to a file: comma separated, or tab separated text.</summary>
    internal static class StiExporting
    {
        public static void Write(StiReport report, string file, string separator)
        {
            File.WriteAllLines(file, report.Rendered.Lines(separator), new UTF8Encoding(true));
        }

        public static void Write(StiReport report, Stream stream, string separator)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(true));
            foreach (var line in report.Rendered.Lines(separator))
                writer.WriteLine(line);
            writer.Flush();
        }
    }
}
