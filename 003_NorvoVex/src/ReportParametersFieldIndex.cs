namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the ReportParameters entity.</summary>
	public enum ReportParametersFieldIndex
	{
		///<summary>ParameterID. </summary>
		ParameterID,
		///<summary>ReportID. </summary>
		ReportID,
		///<summary>SubReportID. </summary>
		SubReportID,
		///<summary>OrderParam. </summary>
		OrderParam,
		///<summary>ParameterName. </summary>
		ParameterName,
		///<summary>FormObjectName. </summary>
		FormObjectName,
		///<summary>ParameterType. </summary>
		ParameterType,
		///<summary>CrystalParamNo. </summary>
		CrystalParamNo,
		///<summary>IsRequired. </summary>
		IsRequired,
		///<summary>DataSource. </summary>
		DataSource,
		///<summary>ValueMember. </summary>
		ValueMember,
		///<summary>DisplayMember. </summary>
		DisplayMember,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
