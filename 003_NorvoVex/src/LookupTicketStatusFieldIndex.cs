namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the LookupTicketStatus entity.</summary>
	public enum LookupTicketStatusFieldIndex
	{
		///<summary>TicketStatusID. </summary>
		TicketStatusID,
		///<summary>Description. </summary>
		Description,
		///<summary>Sort. </summary>
		Sort,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
