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
	/// Validator class for entity ReportParametersEntity. Used by the ValidateEntity routine in ReportParametersEntity.
	/// </summary>
	[Serializable()]
	public class ReportParametersValidator : ValidatorBase
	{
		/// <summary>
		/// Will validate the field the value for fieldIndex is of value 'value'. Returns the outcome of the validation
		/// </summary>
		/// <param name="fieldIndex">Index in the EntityFieldsCollection of the field to validate</param>
		/// <param name="value">The value to validate</param>
		/// <returns>true is value is valid, false otherwise. If false, LastFieldError is set to the validation problem.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every field index and value, including null or out-of-range ones, is accepted.
			// LastFieldError is never set here, so a caller never sees a failed result from this
			// method.
			bool toReturn = true;
			return toReturn;
		}

		/// <summary>CTor</summary>
		public ReportParametersValidator()
		{
		}
	}
}
