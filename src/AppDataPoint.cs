/*
 * Holds a keyed numeric value with an optional tag; sorting these with the default comparer puts
 * larger DataValue first, e.g. 5 before 3.
 */
namespace CYVELIN
{
    public struct AppDataPoint : System.IComparable
    {
        private object objKey;
        private double dblValue;
        private object objTag;

        public object DataKey
        {
            get { return objKey; }
            set { objKey = value; }
        }

        public double DataValue
        {
            get { return dblValue; }
            set { dblValue = value; }
        }

        public object Tag
        {
            get { return objTag; }
            set { objTag = value; }
        }

        public int CompareTo(object obj)
        {
            // Unboxing requires obj to be an AppDataPoint; null or any other type throws.
            AppDataPoint other = (AppDataPoint)obj;
            if (DataValue < other.DataValue)
                return 1;
            if (DataValue > other.DataValue)
                return -1;
            // Equal values, or a NaN on either side, compare as 0.
            return 0;
        }
    }
}
