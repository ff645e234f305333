namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the LookupLocation entity.</summary>
	public enum LookupLocationFieldIndex
	{
		///<summary>LocationID. </summary>
		LocationID,
		///<summary>Description. </summary>
		Description,
		///<summary>Sort. </summary>
		Sort,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
