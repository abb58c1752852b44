using System;
using System.Globalization;

namespace SQLListCreator
{
	[FirstByteSQLTypeIndicator(0x6A)]
	
	/// <summary>
	/// Construct a list of big integers (64 bit integers)
	/// </summary>
	public class SQLBigIntListCreator : SQLListCreator	{

		/// <summary>
		/// Eight bytes per item, so the parameterless constructor's 16 items reserve 128 bytes.
		/// </summary>
		private const int UNIT_SIZE = (64 / 8);

		/// <summary>
		/// Constructor
		/// </summary>
		public SQLBigIntListCreator() : this(16){}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="size">the count of list items (equals the number of UNIT_SIZE objects in the array)</param>
		public SQLBigIntListCreator(int size) : base(UNIT_SIZE * size){}

		/// <summary>
		/// Add a null to the list
		/// </summary>
		public void AddNull()
		{
			SetNullInt64();
		}
	
		/// <summary>
		/// Add a value to the list.
		/// </summary>
		/// <param name="value"></param>
		public void AddValue(long value)
		{
			SetInt64(value);
		}
	
		/// <summary>
		/// Add an object value, see if we can convert it to an integer
		/// </summary>
		/// <param name="value"></param>
		public override void AddValue(object value)
		{
			if (IsNull(value))
				AddNull();
			else{
				// Other values go through IConvertible with the current culture: the string "42"
				// gives 42, and a value outside the Int64 range throws OverflowException.
				IConvertible convert = value as IConvertible;
				
				if (convert != null)
					AddValue(convert.ToInt64(CultureInfo.CurrentCulture));
				else
					AddValue((Int64)value);
			}

		}
	}
}
