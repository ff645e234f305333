namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the Person entity.</summary>
	public enum PersonFieldIndex
	{
		///<summary>PersonID. </summary>
		PersonID,
		///<summary>Barcode. </summary>
		Barcode,
		///<summary>FirstName. </summary>
		FirstName,
		///<summary>LastName. </summary>
		LastName,
		///<summary>GroupTypeID. </summary>
		GroupTypeID,
		///<summary>Email. </summary>
		Email,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>Notes. </summary>
		Notes,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
