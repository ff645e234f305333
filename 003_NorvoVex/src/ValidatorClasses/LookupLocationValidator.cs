using System;
using System.Data.SqlTypes;

using SD.LLBLGen.Pro.ORMSupportClasses;

using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.ValidatorClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.ValidatorClasses
{
	/// <summary>
	/// Used to validate values passed in for a LookupLocationEntity entity.
	/// </summary>
	[Serializable]
	public class LookupLocationValidator : ValidatorBase
	{
		/// <summary>CTor</summary>
		public LookupLocationValidator()
		{
		}

		/// <summary>
		/// Validates the value for the field with index fieldIndex. All values are accepted.
		/// </summary>
		/// <param name="fieldIndex">Index of field to verify</param>
		/// <param name="value">Value which should be assigned to the field identified by fieldIndex</param>
		/// <returns>true if the value assigned is valid, false otherwise</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every value for every field index is accepted, so saving a lookup location is never
			// blocked by this validator.
			bool toReturn = true;
			return toReturn;
		}
	}
}
