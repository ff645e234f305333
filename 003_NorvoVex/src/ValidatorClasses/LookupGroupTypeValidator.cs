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
	/// Validator class for entity LookupGroupTypeEntity. Used by the ValidateEntity routine in LookupGroupTypeEntity.
	/// </summary>
	[Serializable()]
	public class LookupGroupTypeValidator : ValidatorBase
	{
		/// <summary>
		/// Will validate the field the value for fieldIndex is of value 'value'. Returns the outcome of the validation
		/// </summary>
		/// <param name="fieldIndex">Index in the EntityFieldsCollection of the field to validate</param>
		/// <param name="value">The value to validate</param>
		/// <returns>true is value is valid, false otherwise. If false, LastFieldError is set to the validation problem.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Returns true for every field index and value, null included. With no false result,
			// LastFieldError is never set by this method.
			bool toReturn = true;
			return toReturn;
		}

		/// <summary>CTor</summary>
		public LookupGroupTypeValidator()
		{
		}
	}
}
