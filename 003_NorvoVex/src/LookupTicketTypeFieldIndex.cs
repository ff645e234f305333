namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the LookupTicketType entity.</summary>
	public enum LookupTicketTypeFieldIndex
	{
		///<summary>TicketTypeID. </summary>
		TicketTypeID,
		///<summary>Description. </summary>
		Description,
		///<summary>Sort. </summary>
		Sort,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
