using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ELDENIA.Common
{
	/// <summary>
	/// Checks on values and text used by the formatters, parsers and masked controls. Numbers and
	/// dates are read with the current culture, as the callers' own Parse calls do.
	/// </summary>
	public class Validation
	{
		private Validation()
		{
		}

		#region Null and empty

		/// <summary>
		/// True for null and DBNull.
		/// </summary>
		public static bool IsNull(object aoValue)
		{
			return aoValue == null || aoValue == DBNull.Value;
		}

		/// <summary>
		/// True when the value is neither null, DBNull nor empty text.
		/// </summary>
		public static bool IsNotEmptyOrNull(object aoValue)
		{
			return !IsNull(aoValue) && aoValue.ToString().Length > 0;
		}

		public static bool IsEmptyOrNull(object aoValue)
		{
			return !IsNotEmptyOrNull(aoValue);
		}

		/// <summary>
		/// As IsNotEmptyOrNull, and false as well for a value that reads as the number zero.
		/// </summary>
		public static bool IsNotEmptyOrNullOrZero(object aoValue)
		{
			decimal ldValue;
			if (!IsNotEmptyOrNull(aoValue)) return false;
			if (decimal.TryParse(aoValue.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out ldValue))
			{
				return ldValue != 0;
			}
			return true;
		}

		#endregion

		#region Numbers

		/// <summary>
		/// A number with an optional sign, decimal point and thousands separators.
		/// </summary>
		public static bool IsDecimal(string asValue)
		{
			decimal ldValue;
			return asValue != null && decimal.TryParse(asValue, NumberStyles.Number, CultureInfo.CurrentCulture, out ldValue);
		}

		/// <summary>
		/// A whole number that fits an Int32, with an optional sign and no separators.
		/// </summary>
		public static bool IsInteger(string asValue)
		{
			int liValue;
			return asValue != null && int.TryParse(asValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out liValue);
		}

		/// <summary>
		/// Any number, also in exponent form.
		/// </summary>
		public static bool IsNumber(string asValue)
		{
			double ldValue;
			return asValue != null && double.TryParse(asValue, NumberStyles.Float, CultureInfo.CurrentCulture, out ldValue);
		}

		#endregion

		#region Dates

		public static bool IsDateTime(string asValue)
		{
			DateTime ldtValue;
			return asValue != null && DateTime.TryParse(asValue, CultureInfo.CurrentCulture, DateTimeStyles.None, out ldtValue);
		}

		/// <summary>
		/// True for the date that stands for "no date": 1 Jan 1900, at any time of that day.
		/// </summary>
		public static bool IsNullDate(string asValue)
		{
			DateTime ldtValue;
			return asValue != null && DateTime.TryParse(asValue, CultureInfo.CurrentCulture, DateTimeStyles.None, out ldtValue) && ldtValue.Date == new DateTime(1900, 1, 1);
		}

		#endregion

		#region Text

		/// <summary>
		/// Five digits, or five and four digits with or without a hyphen between.
		/// </summary>
		public static bool IsZipCode(string asValue)
		{
			return asValue != null && Regex.IsMatch(asValue.Trim(), @"^\d{5}(-?\d{4})?$");
		}

		public static bool IsAlpha(string asValue)
		{
			return asValue != null && Regex.IsMatch(asValue, @"^[a-zA-Z]+$");
		}

		public static bool IsAlphaNumeric(string asValue)
		{
			return asValue != null && Regex.IsMatch(asValue, @"^[a-zA-Z0-9]+$");
		}

		#endregion
	}
}
