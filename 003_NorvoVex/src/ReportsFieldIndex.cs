namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the Reports entity.</summary>
	public enum ReportsFieldIndex
	{
		///<summary>ReportID. </summary>
		ReportID,
		///<summary>CategoryID. </summary>
		CategoryID,
		///<summary>ReportName. </summary>
		ReportName,
		///<summary>FileName. </summary>
		FileName,
		///<summary>LongDesciption. </summary>
		LongDesciption,
		///<summary>CriteriaPage. </summary>
		CriteriaPage,
		///<summary>CustomMethod. </summary>
		CustomMethod,
		///<summary>Client. </summary>
		Client,
		///<summary>DataSource. </summary>
		DataSource,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
