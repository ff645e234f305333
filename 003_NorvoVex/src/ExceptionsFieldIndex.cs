namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the Exceptions entity.</summary>
	public enum ExceptionsFieldIndex
	{
		///<summary>ExceptionId. </summary>
		ExceptionId,
		///<summary>ExceptionDate. </summary>
		ExceptionDate,
		///<summary>Message. </summary>
		Message,
		///<summary>Source. </summary>
		Source,
		///<summary>StackTrace. </summary>
		StackTrace,
		///<summary>LastModBy. </summary>
		LastModBy,
		///<summary>LastModDate. </summary>
		LastModDate,
		///<summary>InsertedBy. </summary>
		InsertedBy,
		///<summary>InsertedDate. </summary>
		InsertedDate,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
