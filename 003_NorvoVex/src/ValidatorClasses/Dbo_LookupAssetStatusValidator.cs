using System;
using System.Xml.XPath;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;
using NorvoVex;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity Dbo_LookupAssetStatusEntity. Used by the ValidateEntity routine in Dbo_LookupAssetStatusEntity.
	/// </summary>
	[Serializable()]
	public class Dbo_LookupAssetStatusValidator : ValidatorBase
	{
		/// <summary>
		/// Will validate the field the value for fieldIndex is of value 'value'. Returns the outcome of the validation
		/// </summary>
		/// <param name="fieldIndex">Index in the EntityFieldsCollection of the field to validate</param>
		/// <param name="value">The value to validate</param>
		/// <returns>true is value is valid, false otherwise. If false, LastFieldError is set to the validation problem.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Always returns true for every field and value, null or out of range. LastFieldError
			// stays untouched, since no failure path exists.
			bool toReturn = true;
			return toReturn;
		}

		/// <summary>CTor</summary>
		public Dbo_LookupAssetStatusValidator()
		{
		}
	}
}
