namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the Asset entity.</summary>
	public enum AssetFieldIndex
	{
		///<summary>AssetID. </summary>
		AssetID,
		///<summary>Barcode. </summary>
		Barcode,
		///<summary>Description. </summary>
		Description,
		///<summary>SerialNumber. </summary>
		SerialNumber,
		///<summary>AssetTypeID. </summary>
		AssetTypeID,
		///<summary>AssetStatusID. </summary>
		AssetStatusID,
		///<summary>LocationID. </summary>
		LocationID,
		///<summary>IsInPossession. </summary>
		IsInPossession,
		///<summary>IsLoaner. </summary>
		IsLoaner,
		///<summary>Notes. </summary>
		Notes,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
