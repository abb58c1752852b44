/*
 * Carries a column name, an object value and a reflection PropertyInfo together as one plain
 * holder; its members only store and return what they are given.
 */
using System.Reflection;

namespace CYVELIN.tools
{
    public class fileinfo
    {
        private string columnName;

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        private object propertyValue;

        public object PropertyValue
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }

        private PropertyInfo pinfo;

        public PropertyInfo Pinfo
        {
            get { return pinfo; }
            set { pinfo = value; }
        }

    }
}
