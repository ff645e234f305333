using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace NorvoVex.ValidatorClasses
{
	/// <summary>
	/// Validator class for the Dbo_LookupTicketStatus Adapter.<br/><br/>
	/// 
	/// </summary>
	[Serializable()]
	public class Dbo_LookupTicketStatusValidator : ValidatorBase
	{					
		/// <summary>Validates if the value passed in can be set to the field with the index specified.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">value to set to the field.</param>
		/// <returns>true if the value is valid for the field, false otherwise.</returns>
		/// <remarks>Overrule this method to build your own validators. This default for this validator class returns always true</remarks>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{	
			// Every field value is accepted. Add real checks here, since nothing else in this
			// class rejects input.
			bool validationResult = true;
			return validationResult;
		}
	}
}
