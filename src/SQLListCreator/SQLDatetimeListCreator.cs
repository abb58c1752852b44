using System;
using System.Data.SqlTypes;
using System.Globalization;

namespace SQLListCreator
{
	/// <summary>
	/// Construct a list of datetime values, each as SQL Server stores a datetime: the days since
	/// 1900-01-01, then the time of day in 1/300 seconds.
	/// </summary>
	[FirstByteSQLTypeIndicator(0x6F)]
	public class SQLDatetimeListCreator : SQLListCreator
	{
		private const int UNIT_SIZE = 64 / 8;

		public SQLDatetimeListCreator() : this(16){}

		public SQLDatetimeListCreator(int size) : base(UNIT_SIZE * size){}

		public void AddNull()
		{
			SetNullInt64();
		}

		public void AddValue(DateTime value)
		{
			SqlDateTime sql = new SqlDateTime(value);
			SetInt64(((long)sql.DayTicks << 32) | (uint)sql.TimeTicks);
		}

		public override void AddValue(object value)
		{
			if (IsNull(value))
				AddNull();
			else{
				IConvertible convert = value as IConvertible;
				if (convert != null)
					AddValue(convert.ToDateTime(CultureInfo.CurrentCulture));
				else
					AddValue((DateTime)value);
			}
		}
	}
}
