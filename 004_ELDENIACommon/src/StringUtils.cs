using System;

namespace ELDENIA.Common
{
	/// <summary>
	/// Summary description for StringUtils.
	/// </summary>
	public class StringUtils
	{
		private StringUtils()
		{
		}
	   
		#region Public Methods

		/// <summary>
		/// Doubles all quotes, MyAdo REQUIRES these to be doubled.
		/// </summary>
		/// <param name="StringToPrepare">String to prepare.</param>
		/// <returns>Prepared string with all quotes doubled.</returns>
		public static string DoubleAllQuotes(string StringToPrepare)
		{
			string result = StringToPrepare;

			// Single quotes are doubled first and double quotes are applied to that result, so
			// both replacements end up in the returned string.
			if(StringToPrepare.LastIndexOf('\'') > -1)
			{
				result = StringToPrepare.Replace("'","''");
			}
			
			if(StringToPrepare.LastIndexOf('"') > -1)
			{
				result = result.Replace("\"","\"\"");
			}

			return result;

		}

		#endregion

		#region Internal Method
		/// <summary>
		/// Spaces the specified ai count.
		/// </summary>
		/// <param name="aiCount">The ai count.</param>
		/// <returns></returns>
		public static string Space(int aiCount)
		{
			// A negative count makes the string constructor throw.
			return  new string(' ', aiCount);
		}

		/// <summary>
		/// Deletes chars from the right side of a string.
		/// </summary>
		/// <param name="s">The string containing the characters you wish to remove from the right side.</param>
		/// <param name="aiHowManyToRemove">How many characters to remove.</param>
		/// <returns></returns>
		public static string DeleteRightCharacters(string s, int aiHowManyToRemove)
		{

			// Removing as many or more characters than the string holds returns an empty string
			// instead of letting Substring throw.
			if(s.Length <= aiHowManyToRemove)
			{
				return string.Empty; // it's getting ready to blowup...
			}
			else
			{
				return s.Substring(0, s.Length - aiHowManyToRemove);
			}
		}

		/// <summary>
		/// Deletes chars from the left side of a string.
		/// </summary>
		/// <param name="s">The string containing the characters you wish to remove from the left side.</param>
		/// <param name="aiHowManyToRemove">How many characters to remove.</param>
		/// <returns>Substring of the passed string(s)</returns>
		public static string DeleteLeftCharacters(string s, int aiHowManyToRemove)
		{

			// Same guard as DeleteRightCharacters, applied from the left.
			if(s.Length <= aiHowManyToRemove)
			{
				return string.Empty; // it's getting ready to blowup...
			}
			else
			{
				return s.Substring(aiHowManyToRemove);
			}
		}


		/// <summary>
		/// Returns the left most characters from a string.
		/// </summary>
		/// <param name="s">The substring.</param>
		/// <param name="numChars">The num chars.</param>
		/// <returns></returns>
		public static string Left(string s, int numChars)
		{
			int length = s.Length;
			// A string no longer than numChars comes back unchanged.
			if(length <= numChars)
			{
				return s;
			}
			else
			{
				return s.Substring(0, numChars);
			}
		}

		/// <summary>
		/// Returns the right most characters from a string.
		/// </summary>
		/// <param name="s">The substring.</param>
		/// <param name="numChars">The num chars.</param>
		/// <returns></returns>
		public static string Right(string s, int numChars)
		{
			int length = s.Length;
			if(length <= numChars)
			{
				return s;
			}
			else
			{
				// Takes the last numChars characters, e.g. Right("12345", 2) returns "45".
				return s.Substring(length - numChars);
			}
		}
	
		#endregion
	}
}
