using System;
using System.Globalization;

namespace ValvoNia.Classes
{
	/// <summary>
	/// Number to text conversions that do not depend on the current culture.
	/// </summary>
	public static class Convert2
	{
		public static string ToString(int value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		public static string ToString(double value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The value written in base 2, 8, 10 or 16.
		/// </summary>
		public static string ToString(long value, int toBase)
		{
			return Convert.ToString(value, toBase);
		}
	}
}
