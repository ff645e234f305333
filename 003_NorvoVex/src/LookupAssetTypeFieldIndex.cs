namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the LookupAssetType entity.</summary>
	public enum LookupAssetTypeFieldIndex
	{
		///<summary>AssetTypeID. </summary>
		AssetTypeID,
		///<summary>Description. </summary>
		Description,
		///<summary>Sort. </summary>
		Sort,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
