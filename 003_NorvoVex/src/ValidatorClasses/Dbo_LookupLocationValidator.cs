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
	/// Validator class for entity Dbo_LookupLocationEntity. Used by the ValidateEntity routine in Dbo_LookupLocationEntity.
	/// </summary>
	[Serializable()]
	public class Dbo_LookupLocationValidator : ValidatorBase
	{
		/// <summary>
		/// Will validate the field the value for fieldIndex is of value 'value'. Returns the outcome of the validation
		/// </summary>
		/// <param name="fieldIndex">Index in the EntityFieldsCollection of the field to validate</param>
		/// <param name="value">The value to validate</param>
		/// <returns>true is value is valid, false otherwise. If false, LastFieldError is set to the validation problem.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every value passes for every field index, including null. Because false is never
			// returned, LastFieldError is never set by this override.
			bool toReturn = true;
			return toReturn;
		}

		/// <summary>CTor</summary>
		public Dbo_LookupLocationValidator()
		{
		}
	}
}
