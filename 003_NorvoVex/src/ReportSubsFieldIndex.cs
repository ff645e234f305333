namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the ReportSubs entity.</summary>
	public enum ReportSubsFieldIndex
	{
		///<summary>SubReportID. </summary>
		SubReportID,
		///<summary>ReportID. </summary>
		ReportID,
		///<summary>OrderSub. </summary>
		OrderSub,
		///<summary>Filename. </summary>
		Filename,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
