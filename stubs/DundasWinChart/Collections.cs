// Stand-in for Dundas Chart for Windows Forms (DundasWinChart); not the maker's code.
// The chart's collections of series, chart areas, titles and legends.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Dundas.Charting.WinControl
{
    public abstract class NamedCollection<TItem> : IEnumerable<TItem> where TItem : class
    {
        readonly List<TItem> items = new List<TItem>();
        readonly Func<TItem, string> nameOf;

        internal NamedCollection(Func<TItem, string> nameOf)
        {
            this.nameOf = nameOf;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public TItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>The item of that name; KeyNotFoundException when there is none.</summary>
        public TItem this[string name]
        {
            get
            {
                foreach (TItem item in items)
                    if (nameOf(item) == name)
                        return item;
                throw new KeyNotFoundException("No chart element named '" + name + "'");
            }
        }

        public void Add(TItem item)
        {
            items.Add(item);
        }

        public bool Remove(TItem item)
        {
            return items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<TItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        internal SeriesCollection() : base(item => item.Name) { }
    }

    public class ChartAreaCollection : NamedCollection<ChartArea>
    {
        internal ChartAreaCollection() : base(item => item.Name) { }

        /// <summary>Adds a new chart area of that name and returns it.</summary>
        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea { Name = name };
            Add(area);
            return area;
        }
    }

    public class TitleCollection : NamedCollection<Title>
    {
        internal TitleCollection() : base(item => item.Name) { }
    }

    public class LegendCollection : NamedCollection<Legend>
    {
        internal LegendCollection() : base(item => item.Name) { }
    }
}
