namespace NorvoVex
{
	/// <summary>
	/// Enum definition for all the entities in this project. Is used to translate entity typeof() values to elements in this enum. This 
	/// value is also used in the frameworks entity factories to produce entity objects based on a value of this enum.
	/// </summary>
	public enum EntityType
	{
		/// <summary>Member of enum representing entity Asset</summary>
		AssetEntity,
		/// <summary>Member of enum representing entity AssetHistory</summary>
		AssetHistoryEntity,
		/// <summary>Member of enum representing entity Exceptions</summary>
		ExceptionsEntity,
		/// <summary>Member of enum representing entity LookupAssetStatus</summary>
		LookupAssetStatusEntity,
		/// <summary>Member of enum representing entity LookupAssetType</summary>
		LookupAssetTypeEntity,
		/// <summary>Member of enum representing entity LookupGroupType</summary>
		LookupGroupTypeEntity,
		/// <summary>Member of enum representing entity LookupLocation</summary>
		LookupLocationEntity,
		/// <summary>Member of enum representing entity LookupTicketStatus</summary>
		LookupTicketStatusEntity,
		/// <summary>Member of enum representing entity LookupTicketType</summary>
		LookupTicketTypeEntity,
		/// <summary>Member of enum representing entity Person</summary>
		PersonEntity,
		/// <summary>Member of enum representing entity ReportCategory</summary>
		ReportCategoryEntity,
		/// <summary>Member of enum representing entity ReportParameters</summary>
		ReportParametersEntity,
		/// <summary>Member of enum representing entity Reports</summary>
		ReportsEntity,
		/// <summary>Member of enum representing entity ReportSubs</summary>
		ReportSubsEntity,
		/// <summary>Member of enum representing entity Settings</summary>
		SettingsEntity,
		/// <summary>Member of enum representing entity Ticket</summary>
		TicketEntity
	}
}
