using System;

namespace ELDENIA.Common
{
	/// <summary>
	/// General values shared by the ELDENIA libraries.
	/// </summary>
	public class General
	{
		private General()
		{
		}

		/// <summary>
		/// The months of the year, numbered as DataUtils.GetMonthsAsDataTable counts them.
		/// </summary>
		public enum Months
		{
			January = 1,
			February = 2,
			March = 3,
			April = 4,
			May = 5,
			June = 6,
			July = 7,
			August = 8,
			September = 9,
			October = 10,
			November = 11,
			December = 12
		}
	}
}
