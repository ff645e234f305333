using System;
using System.Globalization;
using System.Text;

namespace ELDENIA.Common
{
	/// <summary>
	/// Turns display text back into the values that are stored.
	/// </summary>
	public class Conversion
	{
		private Conversion()
		{
		}

		/// <summary>
		/// Keeps only the digits: "(555) 123-4567" gives "5551234567".
		/// </summary>
		public static string ExtractDigits(string asValue)
		{
			StringBuilder lsbDigits = new StringBuilder();
			foreach (char lcChar in asValue)
			{
				if (char.IsDigit(lcChar)) lsbDigits.Append(lcChar);
			}
			return lsbDigits.ToString();
		}

		/// <summary>
		/// Keeps only the letters and digits: "1-800-FLOWERS" gives "1800FLOWERS".
		/// </summary>
		public static string ExtractDigitsAndLetters(string asValue)
		{
			StringBuilder lsbChars = new StringBuilder();
			foreach (char lcChar in asValue)
			{
				if (char.IsLetterOrDigit(lcChar)) lsbChars.Append(lcChar);
			}
			return lsbChars.ToString();
		}

		/// <summary>
		/// Reads a money display such as "$1,234.50", "-$5.00" or "($5.00)" as a decimal; text that
		/// is no amount throws FormatException.
		/// </summary>
		public static decimal CurrencyToDecimal(string asValue)
		{
			return decimal.Parse(asValue.Replace("$", String.Empty).Trim(), NumberStyles.Number | NumberStyles.AllowParentheses, CultureInfo.CurrentCulture);
		}
	}
}
