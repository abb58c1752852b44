// Stand-in for Stimulsoft Reports (components: pages, texts, expressions, margins); not the
// maker's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace Stimulsoft.Report
{
    /// <summary>What each part of a report has: its name.</summary>
    public class StiBase
    {
        public string Name { get; set; } = "";
    }
}

namespace Stimulsoft.Report.Components
{
    public enum StiPageOrientation
    {
        Portrait,
        Landscape
    }

    /// <summary>A text a report shows; plain text, no code is run for it.</summary>
    public class StiExpression
    {
        public StiExpression()
        {
            Value = "";
        }

        public StiExpression(string value)
        {
            Value = value ?? "";
        }

        public string Value { get; set; }

        public static implicit operator StiExpression(string value)
        {
            return new StiExpression(value);
        }

        public static implicit operator string(StiExpression expression)
        {
            return expression == null ? null : expression.Value;
        }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>A part of the report with a name; a disabled one, or one set to zero width, is left out.</summary>
    public class StiComponent : StiBase
    {
        private double width = double.NaN;

        public bool Enabled { get; set; } = true;

        /// <summary>Unset until the program sets it; the plain report has no layout of its own.</summary>
        public double Width
        {
            get { return double.IsNaN(width) ? 0 : width; }
            set { width = value; }
        }

        internal bool ZeroWidth { get { return width == 0; } }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A component that shows a text.</summary>
    public class StiSimpleText : StiComponent
    {
        private StiExpression text = new StiExpression();

        public StiExpression Text
        {
            get { return text; }
            set { text = value ?? new StiExpression(); }
        }
    }

    public class StiText : StiSimpleText
    {
    }

    public class StiMargins
    {
        public StiMargins()
        {
        }

        public StiMargins(double left, double right, double top, double bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
    }

    /// <summary>A page: paper, orientation, margins (centimetres) and the texts on it.</summary>
    public class StiPage : StiComponent
    {
        public StiPage()
        {
            Components = new StiComponentsCollection();
            Margins = new StiMargins(1, 1, 1, 1);
            PaperSize = PaperKind.A4;
        }

        public StiComponentsCollection Components { get; private set; }
        public StiPageOrientation Orientation { get; set; }
        public StiMargins Margins { get; set; }
        public PaperKind PaperSize { get; set; }
        public PaperSourceKind PaperSourceFirstPage { get; set; }
        public PaperSourceKind PaperSourceOtherPages { get; set; }
    }

    public class StiComponentsCollection : CollectionBase
    {
        public StiComponent this[int index]
        {
            get { return (StiComponent)List[index]; }
        }

        public StiComponent this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }

        public void Add(StiComponent component)
        {
            List.Add(component);
        }

        public new IEnumerator<StiComponent> GetEnumerator()
        {
            foreach (StiComponent c in InnerList)
                yield return c;
        }

        private StiComponent FirstOrDefault(Func<StiComponent, bool> match)
        {
            foreach (StiComponent c in InnerList)
                if (match(c))
                    return c;
            return null;
        }
    }

    public class StiPagesCollection : IEnumerable
    {
        private readonly List<StiPage> items = new List<StiPage>();

        public int Count { get { return items.Count; } }

        public StiPage this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>A page by name; a report file that names no pages has one, "Page1".</summary>
        public StiPage this[string name]
        {
            get { return items.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Add(StiPage page)
        {
            items.Add(page);
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
