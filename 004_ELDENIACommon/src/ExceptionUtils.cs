using System;
using System.Text;
using System.Windows.Forms;
using ELDENIA.Common.Exceptions;

namespace ELDENIA.Common
{
	/// <summary>
	/// Logs exceptions through ErrorTrace, and collects validation messages for derived helpers
	/// that build an exception out of them.
	/// </summary>
	public class ExceptionUtils
	{
		/// <summary>
		/// Collected messages, each preceded by the separator ", ", so text after the first
		/// character reads " first, second".
		/// </summary>
		protected StringBuilder gsbExceptionInfo = new StringBuilder();

		public ExceptionUtils()
		{
		}

		/// <summary>
		/// Adds one message to the collected ones.
		/// </summary>
		public void AddExceptionInfo(string asMessage)
		{
			gsbExceptionInfo.Append(", ").Append(asMessage);
		}

		/// <summary>
		/// Writes the exception, and each inner one, through ErrorTrace under the application's
		/// product name; the TraceSwitch and LogSwitch variables decide where it goes.
		/// </summary>
		public static void LogException(Exception ex)
		{
			ErrorTrace loTrace = new ErrorTrace(Application.ProductName);
			try
			{
				loTrace.writeError(ex);
			}
			finally
			{
				loTrace.dispose();
			}
		}
	}
}
