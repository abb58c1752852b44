using System;
using System.Globalization;
using System.Data.SqlTypes;

namespace SQLListCreator
{
	/// <summary>
	/// Construct a list of integers
	/// </summary>	
	[FirstByteSQLTypeIndicator(0x65)]
	public class SQLIntListCreator : SQLListCreator
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public SQLIntListCreator() : this(16){}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="size">the count of list items</param>
		public SQLIntListCreator(int size) : base(4 * size){}

		/// <summary>
		/// Add a null to the list
		/// </summary>
		public void AddNull()
		{
			// Four bytes per item, so the default of 16 items reserves 64 bytes.
			SetNullInt();
		}
		
		/// <summary>
		/// Add a value to the list.
		/// </summary>
		/// <param name="i"></param>
		public void AddValue(int i)
		{
			SetInt(i);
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
				// Same conversion as the Int64 list, narrowed to Int32: 7.6 rounds to 8, and
				// 3000000000L throws OverflowException.
				IConvertible convert = value as IConvertible;
				if (convert != null)
					AddValue(convert.ToInt32(CultureInfo.CurrentCulture));
				else
					AddValue((int)value);
			}

		}
				
	}
}
