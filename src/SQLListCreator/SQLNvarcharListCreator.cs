using System;
using System.Globalization;
using System.Text;
namespace SQLListCreator
{
	
	[FirstByteSQLTypeIndicator(0x66)]
	
	/// <summary>
	/// Construct a list of nvarchars
	/// </summary>
	public class SQLNvarcharListCreator : SQLListCreator	{

		/// <summary>
		/// Constructor
		/// </summary>
		public SQLNvarcharListCreator() : this(16){}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="size">the count of list items</param>
		public SQLNvarcharListCreator(int size) : base(16 * size){}

		/// <summary>
		/// Add a null to the list
		/// </summary>
		public void AddNull()
		{
			// The null marker is 16 bits wide, the same width as a length prefix.
			SetNullInt16();
		}
		
		/// <summary>
		/// Add a value to the list.
		/// </summary>
		/// <param name="value"></param>
		public void AddValue(string value)
		{
			if (value == null){
				AddNull();
			}
			else{
				// Strings longer than 4000 characters are cut to 4000, so the byte length never
				// exceeds 8000 and fits the Int16 prefix.
				if (value.Length > 4000)
					value = value.Substring(0, 4000);
                
				// Grows the buffer before anything is written: two bytes per character plus four
				// more, so "abc" needs 10.
				CheckArrayBounds(value.Length * 2 + 2 + 2);
                
				// The prefix holds the byte count, not the character count, so "abc" writes 6.
				SetInt16((short)(value.Length * 2));
                
				// UTF-16 little-endian at two bytes per character, written at _ptr directly after
				// the prefix.
				Encoding.Unicode.GetBytes(value, 0, value.Length, _data, _ptr);
				// Advances by exactly the bytes written, so the next item starts right after this
				// one.
				_ptr += value.Length * 2;
			}
		}
	
		/// <summary>
		/// Add an object value.
		/// </summary>
		/// <param name="value"></param>
		public override void AddValue(object value)
		{
			if (IsNull(value))
				AddNull();
			else{
				IConvertible convert = value as IConvertible;
				if (convert != null)
					AddValue(convert.ToString(CultureInfo.CurrentCulture));
				else
					AddValue((string)value);
			}
		}
	}
}
