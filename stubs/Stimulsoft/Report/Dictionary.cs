// Stand-in for Stimulsoft Reports (dictionary: variables and registered data); not the
// maker's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>The report's variables and the data registered for it.</summary>
    public class StiDictionary
    {
        public StiDictionary()
        {
            Variables = new StiVariablesCollection();
        }

        public StiVariablesCollection Variables { get; private set; }

        /// <summary>The plain report reads the registered tables as they are; nothing to match up.</summary>
        public void Synchronize()
        {
        }
    }

    /// <summary>A variable of the report: a name and the text it prints.</summary>
    public class StiVariable : StiExpression
    {
        public StiVariable(string name, string value) : base(value)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// The variables. A name the report file does not list is added when the program first uses
    /// it, so each value the program sets is kept and shown.
    /// </summary>
    public class StiVariablesCollection : IEnumerable
    {
        private readonly List<StiVariable> items = new List<StiVariable>();

        public int Count { get { return items.Count; } }

        public StiVariable this[string name]
        {
            get
            {
                var v = items.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                if (v == null)
                {
                    v = new StiVariable(name, "");
                    items.Add(v);
                }
                return v;
            }
        }

        public void Add(StiVariable variable)
        {
            items.RemoveAll(x => string.Equals(x.Name, variable.Name, StringComparison.OrdinalIgnoreCase));
            items.Add(variable);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// The names of the registered data a report shows, from its file. When it names none, the
    /// report shows each registered table.
    /// </summary>
    public class StiDataSourcesCollection : IEnumerable<string>
    {
        private readonly List<string> names = new List<string>();

        public int Count { get { return names.Count; } }

        public void Add(string name)
        {
            names.Add(name);
        }

        public void Clear()
        {
            names.Clear();
        }

        public IEnumerator<string> GetEnumerator()
        {
            return names.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Registered tables by name; an unnamed table is kept beside the others.</summary>
    public class StiDataStore : IEnumerable<KeyValuePair<string, DataTable>>
    {
        private readonly List<KeyValuePair<string, DataTable>> items = new List<KeyValuePair<string, DataTable>>();

        public int Count { get { return items.Count; } }

        public void Add(string name, DataTable table)
        {
            if (name.Length > 0)
                items.RemoveAll(x => string.Equals(x.Key, name, StringComparison.OrdinalIgnoreCase));
            items.Add(new KeyValuePair<string, DataTable>(name, table));
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<KeyValuePair<string, DataTable>> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
