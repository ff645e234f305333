/*
 * Nests an IComparer<object> whose constructor takes a column name and whose Compare returns zero,
 * treating every pair as equal.
 */
using System.Collections.Generic;

namespace AssetMgmtControls
{
	public static class SortComparer
	{
		public class MySortComparer : IComparer<object>
        {
            public MySortComparer(string asSortColumn)
            {
                return;
            }

			#region IComparer<object> Members

			int IComparer<object>.Compare(object ID1, object ID2)
			{
                return (0);
			}
			#endregion
		}
	}
}
