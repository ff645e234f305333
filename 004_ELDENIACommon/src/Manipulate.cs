using System;

namespace ELDENIA.Common
{
	/// <summary>
	/// Summary description for Manipulate.
	/// </summary>
	public class Manipulate
	{
		/// <summary>
		/// Prevents a default instance of the <see cref="Manipulate"/> class from being created.
		/// </summary>
		private Manipulate()
		{
		}

		/// <summary>
		/// Add hyphens or remove hyphens from a Social Security Number.
		/// </summary>
		/// <param name="inValue">'000000000'or '000-00-0000'</param>
		/// <param name="addHyphens"></param>
		/// <returns>Processed String</returns>
		public static string SsnHyphens(string inValue, bool addHyphens)
		{
			string result  = string.Empty;
			const string Token  = "-";

			if(addHyphens)
			{
				// Hyphens go in from right to left so the first insert does not shift the second
				// position: "123456789" becomes "12345-6789", then "123-45-6789".
				result = inValue.Insert(5,Token);
				return result.Insert(3,Token);
			}
			else
			{
				// Removes index 6 before index 3 for the same reason; input must be in 000-00-0000
				// form or the wrong characters are dropped.
				result = inValue.Remove(6,1);
				return result.Remove(3,1);
			}
		}
		/// <summary>
		/// Add hyphens or remove hyphens from a Phone number.
		/// </summary>
		/// <param name="inValue">'0000000000' or '999-999-9999'</param>
		/// <param name="addHyphens"></param>
		/// <returns>Processed String</returns>

		public static string PhoneNumberHyphens(string inValue, bool addHyphens)
		{
			string result  = string.Empty;
			const string Token  = "-";

			if(addHyphens)
			{
				// Same right-to-left order: "5551234567" becomes "555123-4567", then
				// "555-123-4567".
				result = inValue.Insert(6,Token);
				return result.Insert(3,Token);
			}
			else
			{
				// Expects 999-999-9999; the hyphen at index 7 goes first so index 3 still holds
				// the other.
				result = inValue.Remove(7,1);
				return result.Remove(3,1);
			}
		}
		/// <summary>
		/// This function will parse a string to get a valid phone number. In removing
		/// characters that are not integers from the input string it will truncate input
		/// strings greater than 10 characters. A valid phone number consists of 10 digits
		/// return string will be a 10 integer string ie 999999999 or 999-999-9999 or string.empty
		/// if 9 or less characters are entered.
		/// </summary>
		/// <param name="input"></param>
		/// <param name="addHyphens"></param>
		/// <returns>Processed String</returns>
		public static string ParsePhoneNumber(ref string input, bool addHyphens)
		{
			// Every non-digit is dropped, so "(555) 123-4567" becomes "5551234567".
			char[] TestOne = input.Trim().ToCharArray();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			foreach(char c in TestOne) 
			{
				if(char.IsDigit(c))
				{
					sb.Append(c);
				}
			}

			// is length too great or small
			if(sb.Length != 10)
			{
				// Any count other than ten, including empty input, returns an empty string rather
				// than truncating.
				return string.Empty;
			}

			// make hyphens if necessary
			if(addHyphens)
			{
				return Manipulate.PhoneNumberHyphens(sb.ToString(),true);
			}
			else
			{
				return sb.ToString();
			}
		}

		/// <summary>
		/// This function will parse a string to get a valid SSN. In removing
		/// characters that are not integers from the input string it will truncate input
		/// strings greater than 9 characters. A valid SSN consists of 9 digits
		/// return string will be a 9 integer string ie 000000000 or 000-00-0000 or string.empty
		/// if there are less than 9 characters present in the input string.
		/// </summary>
		/// <param name="input"></param>
		/// <param name="addHyphens"></param>
		/// <returns>Processed String</returns>

		public static string ParseSSN(string input, bool addHyphens)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			char[] TestOne = input.Trim().ToCharArray();
			
			foreach(char c in TestOne) 
			{
				// IsNumber also accepts numeric characters that are not plain decimal digits,
				// unlike IsDigit in ParsePhoneNumber.
				if(char.IsNumber(c))
				{
					sb.Append(c);
				}
			}

			// is length too great or small
			if(sb.ToString().Length != 9)
			{
				// Exactly nine numeric characters are required; otherwise the result is empty.
				return string.Empty;
			}

			// make hyphens if necessary
			if(addHyphens)
			{
				return Manipulate.SsnHyphens(sb.ToString(),true);
			}
			else
			{
				return sb.ToString().Trim();
			}
		}
		/// <summary>
		/// Parses the name of the user.
		/// </summary>
		/// <param name="inString">Char Delmimited String</param>
		/// <param name="whichOne">Which has to be returned, 1 is first, 2 is last</param>
		/// <returns>Single String</returns>
		public static string ParseUserNameName(ref string inString, int whichOne)
		{
			char SplitChar = ',';

			// Splits on commas; whichOne 1 gives the first part, any other value the second, which
			// needs at least one comma in the input.
			string[] TestOne = inString.Split(SplitChar);
			if(whichOne == 1)
				return TestOne[0];
			else
				return TestOne[1];
		}

		/// <summary>
		/// This function will pad the right side of a column header. this produces a 
		/// left alligned header.
		/// </summary>
		/// <param name="inString"></param>
		/// <param name="totalLength"></param>
		/// <returns>Processed String</returns>
		public static string PadGridHeaderRight(ref string inString, int totalLength)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(inString);

			// Appends (totalLength - length)/2 + 1 spaces, e.g. "Name" with 10 gives 4 spaces,
			// then a "|" separator; when the text is at least totalLength long, one space is still
			// added for a difference of 0 or -1.
			for(int i = (totalLength - inString.Length)/2;  i >= 0 ; i--)
			{
				sb.Append(" ");
			}
			
			return sb.Append("|").ToString();
		}

		/// <summary>
		/// This function will pad the left side of a column header. this produces a 
		/// roughly centered header.
		/// </summary>
		/// <param name="inString">Name of the in string.</param>
		/// <param name="totalLength">Length of the total.</param>
		/// <returns></returns>
		public static string PadGridHeaderLeft(ref string inString, int totalLength)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// this algorithm produces roughly centering
			for(int i = (totalLength - inString.Length)/2;  i >= 0 ; i--)
			{
				sb.Append(" ");
			}
			
			// add the input string
			sb.Append(inString);

			return sb.ToString();
		}
	}
}
