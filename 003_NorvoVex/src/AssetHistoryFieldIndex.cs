namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the AssetHistory entity.</summary>
	public enum AssetHistoryFieldIndex
	{
		///<summary>AssetHistoryID. </summary>
		AssetHistoryID,
		///<summary>AssetID. </summary>
		AssetID,
		///<summary>CheckedOutTo. </summary>
		CheckedOutTo,
		///<summary>FromDate. </summary>
		FromDate,
		///<summary>ToDate. </summary>
		ToDate,
		///<summary>CheckedOutBy. </summary>
		CheckedOutBy,
		///<summary>CheckoutNotes. </summary>
		CheckoutNotes,
		///<summary>CheckedInBy. </summary>
		CheckedInBy,
		///<summary>CheckinNotes. </summary>
		CheckinNotes,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
