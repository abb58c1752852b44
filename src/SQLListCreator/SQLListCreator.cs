using System;
using System.Data.SqlTypes;

namespace SQLListCreator
{
	/// <summary>
	/// Builds one varbinary value that carries a whole list, so a stored procedure gets every
	/// row in a single parameter. The first byte is the list's type (FirstByteSQLTypeIndicator);
	/// then come the items, each in the byte order SQL Server casts binary to int, bigint and
	/// money (most significant byte first). A null item is the type's smallest value (-1 as the
	/// length of a string), so that value itself can't be sent.
	/// </summary>
	public abstract class SQLListCreator
	{
		protected byte[] _data;
		protected int _ptr;

		protected SQLListCreator(int size)
		{
			_data = new byte[Math.Max(size, 1) + 1];
			Reset();
		}

		/// <summary>
		/// Add a value of any type the list can take.
		/// </summary>
		public abstract void AddValue(object value);

		/// <summary>
		/// The list as a varbinary value; the list starts again empty.
		/// </summary>
		public byte[] GetListAndReset()
		{
			byte[] list = new byte[_ptr];
			Array.Copy(_data, list, _ptr);
			Reset();
			return list;
		}

		void Reset()
		{
			object[] marks = GetType().GetCustomAttributes(typeof(FirstByteSQLTypeIndicatorAttribute), true);
			_data[0] = marks.Length > 0 ? ((FirstByteSQLTypeIndicatorAttribute)marks[0]).SqlTypeIndicator : (byte)0;
			_ptr = 1;
		}

		protected static bool IsNull(object value)
		{
			return value == null || value is DBNull || (value is INullable && ((INullable)value).IsNull);
		}

		protected void CheckArrayBounds(int count)
		{
			if (_ptr + count > _data.Length)
				Array.Resize(ref _data, Math.Max(_data.Length * 2, _ptr + count));
		}

		void SetBytes(long value, int count)
		{
			CheckArrayBounds(count);
			for (int i = count - 1; i >= 0; i--)
			{
				_data[_ptr + i] = (byte)(value & 0xFF);
				value >>= 8;
			}
			_ptr += count;
		}

		protected void SetInt16(short value)
		{
			if (value == -1)
				throw new BadLuckArgumentException();
			SetBytes(value, 2);
		}

		protected void SetNullInt16()
		{
			SetBytes(-1, 2);
		}

		protected void SetInt(int value)
		{
			if (value == int.MinValue)
				throw new BadLuckArgumentException();
			SetBytes(value, 4);
		}

		protected void SetNullInt()
		{
			SetBytes(int.MinValue, 4);
		}

		protected void SetInt64(long value)
		{
			if (value == long.MinValue)
				throw new BadLuckArgumentException();
			SetBytes(value, 8);
		}

		protected void SetNullInt64()
		{
			SetBytes(long.MinValue, 8);
		}
	}
}
