using System;
using System.Globalization;

namespace ELDENIA.Common
{
	/// <summary>
	/// Builds the display text of money, numbers, dates, phone numbers, zip codes, SSNs and IP
	/// addresses. Each method throws when its input is not such a value; the masked controls turn
	/// that into their validation message. Input numbers are read with the current culture, and
	/// displays use "," for thousands and "." for decimals.
	/// </summary>
	public class Formatting
	{
		private Formatting()
		{
		}

		/// <summary>
		/// How FormatDecimal rounds: halves away from zero, halves to even, or cut off.
		/// </summary>
		public enum DecimalRounding
		{
			Standard,
			Banking,
			Truncate
		}

		private static readonly NumberFormatInfo goDisplay = CultureInfo.InvariantCulture.NumberFormat;

		#region Numbers

		private static decimal ParseDecimal(string asValue)
		{
			return decimal.Parse(asValue.Replace("$", String.Empty).Trim(), NumberStyles.Number | NumberStyles.AllowParentheses, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Picture for aiDecimals places, such as "0.00" for two.
		/// </summary>
		private static string Picture(string asWhole, int aiDecimals)
		{
			return aiDecimals > 0 ? asWhole + "." + new string('0', aiDecimals) : asWhole;
		}

		private static string Signed(decimal adValue, string asDisplay, bool afNegativeWithParentheses)
		{
			if (adValue >= 0) return asDisplay;
			return afNegativeWithParentheses ? "(" + asDisplay + ")" : "-" + asDisplay;
		}

		/// <summary>
		/// Money with two decimals: "1234.5" gives "$1,234.50", "-5" gives "-$5.00".
		/// </summary>
		public static string FormatMoney(string asValue)
		{
			return FormatMoney(asValue, 2, false);
		}

		/// <summary>
		/// Money with aiDecimals places (rounded halves away from zero); negatives get a leading
		/// minus or, with afNegativeWithParentheses, parentheses: "($5.00)".
		/// </summary>
		public static string FormatMoney(string asValue, int aiDecimals, bool afNegativeWithParentheses)
		{
			decimal ldValue = Math.Round(ParseDecimal(asValue), aiDecimals, MidpointRounding.AwayFromZero);
			return Signed(ldValue, "$" + Math.Abs(ldValue).ToString(Picture("#,##0", aiDecimals), goDisplay), afNegativeWithParentheses);
		}

		/// <summary>
		/// A whole number without separators: " 1,234 " gives "1234"; fractions throw.
		/// </summary>
		public static string FormatInteger(string asValue)
		{
			return int.Parse(asValue.Trim(), NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture).ToString(goDisplay);
		}

		/// <summary>
		/// A number with thousands separators that keeps the decimals entered: "1234.5" gives
		/// "1,234.5"; negatives as in FormatMoney.
		/// </summary>
		public static string FormatNumber(string asValue, bool afNegativeWithParentheses)
		{
			decimal ldValue = ParseDecimal(asValue);
			return Signed(ldValue, Math.Abs(ldValue).ToString("#,##0.############################", goDisplay), afNegativeWithParentheses);
		}

		/// <summary>
		/// A decimal with aiDecimals places and no separators, rounded as aeRounding says:
		/// "1.235" with two places gives "1.24" (Standard), "1.24" (Banking) or "1.23" (Truncate).
		/// </summary>
		public static string FormatDecimal(string asValue, int aiDecimals, DecimalRounding aeRounding, bool afNegativeWithParentheses)
		{
			decimal ldValue = ParseDecimal(asValue);
			switch (aeRounding)
			{
				case DecimalRounding.Banking:
					ldValue = Math.Round(ldValue, aiDecimals, MidpointRounding.ToEven);
					break;
				case DecimalRounding.Truncate:
					decimal ldScale = (decimal)Math.Pow(10, aiDecimals);
					ldValue = decimal.Truncate(ldValue * ldScale) / ldScale;
					break;
				default:
					ldValue = Math.Round(ldValue, aiDecimals, MidpointRounding.AwayFromZero);
					break;
			}
			return Signed(ldValue, Math.Abs(ldValue).ToString(Picture("0", aiDecimals), goDisplay), afNegativeWithParentheses);
		}

		#endregion

		#region Dates

		private static DateTime ParseDate(string asValue)
		{
			return DateTime.Parse(asValue, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// mm/dd/yyyy.
		/// </summary>
		public static string FormatDate(string asValue)
		{
			return ParseDate(asValue).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// mm/dd/yyyy hh:mm:ss AM/PM.
		/// </summary>
		public static string FormatDateTime(string asValue)
		{
			return ParseDate(asValue).ToString("MM/dd/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// mm/dd/yyyy hh:mm AM/PM.
		/// </summary>
		public static string FormatDateTimeNoSeconds(string asValue)
		{
			return ParseDate(asValue).ToString("MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture);
		}

		#endregion

		#region Phone, zip code, SSN, IP address

		private static string Digits(string asValue, params int[] aiLengths)
		{
			string lsDigits = Conversion.ExtractDigits(asValue);
			if (Array.IndexOf(aiLengths, lsDigits.Length) < 0)
			{
				throw new FormatException("'" + asValue + "' has " + lsDigits.Length + " digits.");
			}
			return lsDigits;
		}

		/// <summary>
		/// Ten digits as (xxx) xxx-xxxx.
		/// </summary>
		public static string FormatPhoneWithArea(string asValue)
		{
			string lsDigits = Digits(asValue, 10);
			return "(" + lsDigits.Substring(0, 3) + ") " + lsDigits.Substring(3, 3) + "-" + lsDigits.Substring(6);
		}

		/// <summary>
		/// Ten digits as (xxx) xxx-xxxx, or seven as xxx-xxxx.
		/// </summary>
		public static string FormatPhone(string asValue)
		{
			string lsDigits = Digits(asValue, 7, 10);
			return lsDigits.Length == 10 ? FormatPhoneWithArea(lsDigits) : lsDigits.Substring(0, 3) + "-" + lsDigits.Substring(3);
		}

		/// <summary>
		/// The stored form of a phone display: its digits only.
		/// </summary>
		public static string DeformatPhone(string asValue)
		{
			return Conversion.ExtractDigits(asValue);
		}

		/// <summary>
		/// Five digits as xxxxx, nine as xxxxx-xxxx.
		/// </summary>
		public static string FormatZipCode(string asValue)
		{
			if (!Validation.IsZipCode(asValue))
			{
				throw new FormatException("'" + asValue + "' is not a zip code.");
			}
			string lsDigits = Conversion.ExtractDigits(asValue);
			return lsDigits.Length == 5 ? lsDigits : lsDigits.Substring(0, 5) + "-" + lsDigits.Substring(5);
		}

		/// <summary>
		/// Nine digits as xxx-xx-xxxx.
		/// </summary>
		public static string FormatSSN(string asValue)
		{
			string lsDigits = Digits(asValue, 9);
			return lsDigits.Substring(0, 3) + "-" + lsDigits.Substring(3, 2) + "-" + lsDigits.Substring(5);
		}

		/// <summary>
		/// Four dot-separated numbers of 0 to 255, written without leading zeros.
		/// </summary>
		public static string FormatIpAddress(string asValue)
		{
			string[] lasParts = asValue.Trim().Split('.');
			if (lasParts.Length != 4)
			{
				throw new FormatException("'" + asValue + "' is not an IP address.");
			}
			for (int i = 0; i < 4; i++)
			{
				lasParts[i] = byte.Parse(lasParts[i], NumberStyles.None, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			}
			return String.Join(".", lasParts);
		}

		#endregion
	}
}
