/*
 * Exception that keeps its own message text and reports it through the overridden Message
 * property.
 */
using System;

namespace ELDENIA.Common.Exceptions
{
	/// <summary>
	/// Summary description for InfoException.
	/// </summary>
	public class InfoException : Exception
	{
		string _Message = string.Empty;
		/// <summary>
		/// Leaves Message as an empty string.
		/// </summary>
		public InfoException()
		{
		}

		public InfoException(string Message)
		{
			_Message = Message;
		}

		public override string Message
		{
			get
			{
				return _Message;
			}
		}
	}
}
