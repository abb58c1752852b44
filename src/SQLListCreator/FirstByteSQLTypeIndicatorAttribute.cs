/*
 * Attribute for classes only, holding one read-only byte that list creator classes use to declare
 * their SQL type indicator.
 */
using System;

namespace SQLListCreator
{
	[AttributeUsage(AttributeTargets.Class)]
	internal class FirstByteSQLTypeIndicatorAttribute : Attribute	{

		private byte _sqlTypeIndicator;
		public FirstByteSQLTypeIndicatorAttribute(byte sqlTypeIndicator){
			_sqlTypeIndicator = sqlTypeIndicator;
		}

		public byte SqlTypeIndicator{
			get{
				return _sqlTypeIndicator;
			}}
	}
}
