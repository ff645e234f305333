using System;

namespace ELDENIA.Common.Exceptions
{
	public class UserException : System.Exception
	{
		private string _Message = string.Empty;

		public UserException() : base ()
		{
		}
		public UserException(string Message) : base ()
		{
			// The message is kept here rather than passed to the base constructor, which is why
			// Message is overridden.
			_Message =Message;
		}

		/// <summary>
		/// Returns the Message for the derived Exception Class
		/// </summary>
		public override string Message
		{
			get
			{
				return _Message;
			}
		}
	}
}
