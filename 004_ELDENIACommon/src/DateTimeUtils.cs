using System;

namespace ELDENIA.Common
{
	/// <summary>
	/// This class provides a set of utility functions for working with the <code>System.DateTime</code> class.
	/// </summary>
	public class DateTimeUtils
	{
		/// <summary>
		/// Adds a <code>System.TimeSpan</code> to a <code>System.DateTime</code> providing proper
		/// daylight savings time handling.
		/// </summary>
		/// <param name="adteStart">The starting <code>System.DateTime</code>.</param>
		/// <param name="aoTimeSpan">The <code>System.TimeSpan</code> to add to the start.</param>
		/// <returns><code>System.DateTime</code></returns>
		public static DateTime Add(DateTime adteStart, TimeSpan aoTimeSpan)
		{
			// Doing the arithmetic in UTC means that adding 24 hours across a daylight saving
			// change yields 23 or 25 wall-clock hours, not the same local time on the next day. A
			// DateTime whose Kind is Utc is left unchanged by ToUniversalTime.
			DateTime ldteUTCStart = adteStart.ToUniversalTime();

			return ldteUTCStart.Add(aoTimeSpan).ToLocalTime();
		}

		/// <summary>
		/// Subtracts a <code>System.TimeSpan</code> from a <code>System.DateTime</code> providing proper
		/// daylight savings time handling.
		/// </summary>
		/// <param name="adteStart">The starting <code>System.DateTime</code>.</param>
		/// <param name="aoTimeSpan">The <code>System.TimeSpan</code> to subtract from the start.</param>
		/// <returns><code>System.DateTime</code></returns>
		public static DateTime Subtract(DateTime adteStart, TimeSpan aoTimeSpan)
		{
			return Add(adteStart, aoTimeSpan.Negate());
		}

		/// <summary>
		/// Determines the difference between two <code>System.DateTime</code>
		/// values providing proper daylight savings time handling.
		/// </summary>
		/// <param name="adteFirst"><code>System.DateTime</code></param>
		/// <param name="adteSecond"><code>System.DateTime</code></param>
		/// <returns><code>System.DateTime</code></returns>
		public static TimeSpan Difference(DateTime adteFirst, DateTime adteSecond)
		{
			// Both sides are converted to UTC, so the span reflects the elapsed time. A result is
			// positive when the first value is later.
			return adteFirst.ToUniversalTime() - adteSecond.ToUniversalTime();
		}
	}
}
