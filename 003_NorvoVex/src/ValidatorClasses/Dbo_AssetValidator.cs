using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.FactoryClasses;
using NorvoVex;

namespace NorvoVex.ValidatorClasses
{
	/// <summary>Validator class for the Dbo_Asset entity.</summary>
	[Serializable]
	public class Dbo_AssetValidator : ValidatorBase
	{
		/// <summary>Method which executes the validation for this entity. Can be overriden in a derived class.</summary>
		/// <param name="fieldIndex">The field index which is to be validated</param>
		/// <param name="value">the value which is to be validated as a new value for field with field index.</param>
		/// <returns>true if valid, false otherwise</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every field index and every value, null included, is accepted, so no value set on a
			// Dbo_Asset entity is rejected here.
			bool validationResult = true;
			return validationResult;
		}
	}
}
