namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the Ticket entity.</summary>
	public enum TicketFieldIndex
	{
		///<summary>TicketID. </summary>
		TicketID,
		///<summary>AssetID. </summary>
		AssetID,
		///<summary>SubmittedBy. </summary>
		SubmittedBy,
		///<summary>TicketTypeID. </summary>
		TicketTypeID,
		///<summary>Description. </summary>
		Description,
		///<summary>TicketStatusID. </summary>
		TicketStatusID,
		///<summary>StartDate. </summary>
		StartDate,
		///<summary>EndDate. </summary>
		EndDate,
		///<summary>EstCompletionDate. </summary>
		EstCompletionDate,
		///<summary>ServicedBy. </summary>
		ServicedBy,
		///<summary>Notes. </summary>
		Notes,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
