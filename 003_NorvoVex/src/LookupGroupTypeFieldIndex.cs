namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the LookupGroupType entity.</summary>
	public enum LookupGroupTypeFieldIndex
	{
		///<summary>GroupTypeID. </summary>
		GroupTypeID,
		///<summary>Description. </summary>
		Description,
		///<summary>Sort. </summary>
		Sort,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
