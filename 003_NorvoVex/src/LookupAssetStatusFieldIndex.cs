namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the LookupAssetStatus entity.</summary>
	public enum LookupAssetStatusFieldIndex
	{
		///<summary>AssetStatusID. </summary>
		AssetStatusID,
		///<summary>Description. </summary>
		Description,
		///<summary>Sort. </summary>
		Sort,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
