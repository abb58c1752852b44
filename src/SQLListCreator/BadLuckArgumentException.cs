using System;

namespace SQLListCreator
{
	/// <summary>
	/// Only code in this assembly can raise it, since the constructor is internal. The message is
	/// fixed.
	/// </summary>
	public class BadLuckArgumentException : ArgumentException
	{
		/// <summary>
		/// Constructor.   Here we just pass on a pre-built error message string.
		/// </summary>
		internal BadLuckArgumentException() :
			base("The chances of this value being passed in by chance along are 1 in " +(66).ToString() + ", I smell a Rat."){}

	}
}
