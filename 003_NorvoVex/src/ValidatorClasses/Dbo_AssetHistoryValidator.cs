using System;
using NorvoVex.EntityClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.ValidatorClasses
{
	/// <summary>Validator class. This class contains all validators for the entity AssetHistory. Is used to validate new and changed entities before saving.</summary>
	[Serializable]
	public class Dbo_AssetHistoryValidator : ValidatorBase
	{
		#region Validator methods
		/// <summary>override which is called when a field of the entity is changed</summary>
		/// <param name="fieldIndex">Index of the field which value has to be validated</param>
		/// <param name="value">The value which has to be validated, as an object</param>
		/// <returns>true if succeeded, false otherwise</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// No field rules are defined for AssetHistory, so every field index and value,
			// including null, passes validation.
			bool toReturn = true;

			return toReturn;
		}
		#endregion
	}
}
