using System;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace NorvoVex.ValidatorClasses
{
	/// <summary>Validator for entity SettingsEntity</summary>
	[Serializable()]
	public class SettingsValidator : ValidatorBase
	{
		/// <summary>Does the original validation, which means the 'generated' code by the code generator</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <param name="value">The value.</param>
		/// <returns>true if validation has to continue, false otherwise</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Always true, so generated validation never stops validation from going on.
			bool toReturn = true;
			return toReturn;
		}
	}
}
