namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the ReportCategory entity.</summary>
	public enum ReportCategoryFieldIndex
	{
		///<summary>ReportCategoryID. </summary>
		ReportCategoryID,
		///<summary>CategoryDescription. </summary>
		CategoryDescription,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
