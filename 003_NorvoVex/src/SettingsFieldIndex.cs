namespace NorvoVex
{
	/// <summary>Enum definition of the fields for the Settings entity.</summary>
	public enum SettingsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Type. </summary>
		Type,
		///<summary>Key. </summary>
		Key,
		///<summary>Setting. </summary>
		Setting,
		///<summary>Value. </summary>
		Value,
		///<summary>Description. </summary>
		Description,
		///<summary>Editable. </summary>
		Editable,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
