// Stand-in for Stimulsoft Reports (StiReport); not the maker's code. A plain report runner:
// it reads the report file the program names, keeps the data and values the program gives
// it, and shows, prints or exports them plainly.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    /// <summary>A report: its file, its pages and text components, its data and variables.</summary>
    public class StiReport : IDisposable
    {
        private StiRenderedReport rendered;

        public StiReport()
        {
            Dictionary = new StiDictionary();
            DataSources = new StiDataSourcesCollection();
            DataStore = new StiDataStore();
            Pages = new StiPagesCollection();
            Pages.Add(new StiPage { Name = "Page1" });
            PrinterSettings = new StiPrinterSettings();
            ReportName = "Report";
        }

        /// <summary>The name from the report file, else the file's name.</summary>
        internal string ReportName { get; set; }

        /// <summary>The title the preview and print show.</summary>
        internal string ReportTitle { get; set; }

        /// <summary>The file the report was loaded from.</summary>
        public string ReportFile { get; set; }

        public StiDictionary Dictionary { get; set; }

        /// <summary>The names of the registered data this report shows (all when empty).</summary>
        public StiDataSourcesCollection DataSources { get; private set; }

        /// <summary>The tables registered with RegData, in order, each with its name.</summary>
        public StiDataStore DataStore { get; private set; }

        public StiPagesCollection Pages { get; private set; }

        public StiPrinterSettings PrinterSettings { get; set; }

        public bool IsRendered { get { return rendered != null; } }

        /// <summary>A variable's value, by name.</summary>
        public object this[string name]
        {
            get { return Dictionary.Variables[name].Value; }
            set { Dictionary.Variables[name].Value = value == null ? "" : Convert.ToString(value); }
        }

        public StiReport Load(string path)
        {
            string file = StiPath.Find(path);
            ReportName = Path.GetFileNameWithoutExtension(file);
            ReportTitle = ReportName;
            Read(File.ReadAllBytes(file));
            ReportFile = file;
            return this;
        }

        /// <summary>
        /// Reads a report file. The plain form is XML: a StiReport element with Name and Title,
        /// Page, Text, Variable and Data children. Any other file is kept as a report with one
        /// page and no named components.
        /// </summary>
        private void Read(byte[] bytes)
        {
            rendered = null;
            Pages.Clear();
            Pages.Add(new StiPage { Name = "Page1" });
            Dictionary = new StiDictionary();
            DataSources.Clear();
            XElement root = null;
            try
            {
                root = XDocument.Parse(Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF')).Root;
            }
            catch (System.Xml.XmlException)
            {
            }
            if (root == null || root.Name.LocalName != "StiReport")
                return;

            ReportName = (string)root.Attribute("Name") ?? ReportName;
            ReportTitle = (string)root.Attribute("Title") ?? ReportName;
            var pages = root.Elements("Page").ToList();
            if (pages.Count > 0)
                Pages.Clear();
            foreach (var p in pages)
            {
                var page = new StiPage { Name = (string)p.Attribute("Name") ?? ("Page" + (Pages.Count + 1)) };
                StiPageOrientation orientation;
                if (Enum.TryParse((string)p.Attribute("Orientation") ?? "", out orientation))
                    page.Orientation = orientation;
                Pages.Add(page);
            }
            foreach (var t in root.Descendants("Text"))
            {
                var text = new StiText { Name = (string)t.Attribute("Name") ?? "", Text = (string)t.Attribute("Text") ?? t.Value };
                Pages[0].Components.Add(text);
            }
            foreach (var v in root.Elements("Variable"))
                Dictionary.Variables.Add(new StiVariable((string)v.Attribute("Name") ?? "", (string)v.Attribute("Value") ?? ""));
            foreach (var d in root.Elements("Data"))
                DataSources.Add((string)d.Attribute("Name") ?? "");
        }

        public void RegData(DataTable table)
        {
            if (table != null)
                RegData(table.TableName, table);
        }

        public void RegData(DataSet data)
        {
            if (data == null)
                return;
            foreach (DataTable table in data.Tables)
                RegData(table.TableName, table);
        }

        public void RegData(string name, DataTable table)
        {
            if (table != null)
                DataStore.Add(name ?? "", table);
        }

        /// <summary>The components on the report's pages, page by page.</summary>
        public StiComponentsCollection GetComponents()
        {
            var all = new StiComponentsCollection();
            foreach (StiPage page in Pages)
                foreach (StiComponent c in page.Components)
                    all.Add(c);
            return all;
        }

        public StiComponent GetComponentByName(string name)
        {
            return GetComponents().Cast<StiComponent>().FirstOrDefault(c => c.Name == name);
        }

        /// <summary>Starts a new print job: drops the rendered result and the registered data.</summary>
        public void Reset()
        {
            rendered = null;
            DataStore.Clear();
        }

        /// <summary>Nothing is selected in a plain report; kept for the callers.</summary>
        public void ResetSelection()
        {
        }

        /// <summary>The plain report runs no code of its own, so there is nothing to compile.</summary>
        public void Compile()
        {
        }

        public StiReport Render()
        {
            return Render(true);
        }

        /// <summary>Takes what the report shows now: title, texts, variables and the data rows.</summary>
        public StiReport Render(bool showProgress)
        {
            rendered = StiRenderedReport.From(this, SelectedData());
            return this;
        }

        private IEnumerable<KeyValuePair<string, DataTable>> SelectedData()
        {
            if (DataSources.Count == 0)
                return DataStore;
            return DataStore.Where(kv => DataSources.Any(n => string.Equals(n, kv.Key, StringComparison.OrdinalIgnoreCase)));
        }

        internal StiRenderedReport Rendered
        {
            get
            {
                if (rendered == null)
                    Render(false);
                return rendered;
            }
        }

        /// <summary>Opens the preview window.</summary>
        public void Show()
        {
            new StiPreviewForm(this).Show();
        }

        public void Print()
        {
            Print(PrinterSettings.ShowDialog);
        }

        public void Print(bool showPrintDialog)
        {
            StiPrinting.Print(this, showPrintDialog);
        }

        public void Dispose()
        {
            rendered = null;
        }

        public override string ToString()
        {
            return ReportName;
        }
    }

    /// <summary>Where and how the report prints.</summary>
    public class StiPrinterSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string PrinterName { get; set; } = "";
        public int Copies { get; set; } = 1;
    }

    /// <summary>
    /// Paths the program builds the Windows way: backslashes, doubled separators, and any
    /// letter case. Where the path is not found as written, each part is matched by name
    /// ignoring case.
    /// </summary>
    internal static class StiPath
    {
        public static string Find(string path)
        {
            if (path == null)
                throw new ArgumentNullException("path");
            if (File.Exists(path))
                return path;
            char sep = Path.DirectorySeparatorChar;
            string local = path.Replace('\\', sep).Replace('/', sep);
            string current = Path.IsPathRooted(local) ? Path.GetPathRoot(local) : Directory.GetCurrentDirectory();
            string[] parts = local.Substring(Path.IsPathRooted(local) ? current.Length : 0)
                .Split(new[] { sep }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                string next = Path.Combine(current, parts[i]);
                bool last = i == parts.Length - 1;
                if (!(last ? File.Exists(next) : Directory.Exists(next)) && Directory.Exists(current))
                {
                    var entries = last ? Directory.GetFiles(current) : Directory.GetDirectories(current);
                    var match = entries.FirstOrDefault(e => string.Equals(Path.GetFileName(e), parts[i], StringComparison.OrdinalIgnoreCase));
                    if (match != null)
                        next = match;
                }
                current = next;
            }
            if (File.Exists(current))
                return current;
            throw new FileNotFoundException("Could not find file \"" + path + "\".", path);
        }
    }
}
