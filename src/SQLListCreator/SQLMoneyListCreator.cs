using System;
using System.Globalization;
using System.Data.SqlTypes;
namespace SQLListCreator
{
	[FirstByteSQLTypeIndicator(0x6B)]
	
	/// <summary>
	/// Construct a list of Money values (8 byte integers scaled by 10000, as described in
	/// http://msdn2.microsoft.com/en-us/library/aa179927(SQL.80).aspx)
	/// </summary>
	public class SQLMoneyListCreator : SQLListCreator	{

		/// <summary>
		/// Eight bytes per item, the width of a 64-bit integer.
		/// </summary>
		private const int UNIT_SIZE = 64 / 8;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public SQLMoneyListCreator() : this(16){}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="size">the count of list items (equals the number of UNIT_SIZE objects in the array)</param>
		public SQLMoneyListCreator(int size) : base(UNIT_SIZE * size){}

		/// <summary>
		/// Add a null to the list.
		/// 
		/// The null is represented as a 64 bit integer in this class.
		/// </summary>
		public void AddNull()
		{
			SetNullInt64();
		}
	
		/// <summary>
		/// Add a decimal value list.
		/// </summary>
		/// <param name="value"></param>
		public void AddValue(decimal value)
		{
			// Stored as a 64-bit count of ten-thousandths, so 12.3456m gives 123456. The cast cuts
			// off digits past the fourth decimal (1.23456m gives 12345). A value that exceeds the
			// Int64 range after scaling throws OverflowException.
			SetInt64((long)(value * 10000));
		}
	
		/// <summary>
		/// Add an object value, see if it can be converted to a Money value or a SqlMoney
		/// </summary>
		/// <param name="value"></param>
		public override void AddValue(object value)
		{
			if (IsNull(value))
				AddNull();
			else{
				IConvertible convert = value as IConvertible;
                
				if (convert != null)
					AddValue(convert.ToDecimal(CultureInfo.CurrentCulture));
                
				else{
				
					// SqlMoney does not implement IConvertible, so it is unwrapped to decimal
					// here.
					if (value is SqlMoney)
						AddValue(((SqlMoney)value).Value);
					else
						AddValue((decimal)value);
				}
			}
		}
	}
}
