using System;
using NorvoVex.EntityClasses;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity Dbo_ReportSubsEntity. Only if the value passed in is not null a new value is returned 
	/// which will further on be used by the framework. A centric place to alter or rewrite data is the right place
	/// to implement them here.
	/// </summary>
	[Serializable]
	public class Dbo_ReportSubsValidator : ValidatorBase
	{
		/// <summary>Validates the passed in value for the current field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The value to be validated.</param>
		/// <returns>true if the value is valid, false otherwise</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// This always returns true, so no field value is rejected for this entity.
			bool toReturn = true;
			return toReturn;
		}
	}
}
