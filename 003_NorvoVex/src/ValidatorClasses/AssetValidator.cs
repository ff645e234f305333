using System;

namespace NorvoVex.ValidatorClasses
{
	/// <summary>
	/// Dedicated Validator class Which is used to transform Validator attributes of Assets to Validator instances which are injected into the generated entities
	/// </summary>
	[Serializable()]
	public class AssetValidator : SD.LLBLGen.Pro.ORMSupportClasses.ValidatorBase 
	{

		/// <summary>Validates the value specified.</summary>
		/// <param name="fieldIndex">Index of the field for which to validate the value, and which is of interest to validate.</param>
		/// <param name="value">The value to validate.</param>
		/// <returns>true if the validator succeeded without errors, false otherwise.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// No check is made here; every field value passes, and validation is left to
			// overrides.
			bool toReturn = true;
			return toReturn;
		}
			/// <summary>
			/// Parameterless constructor; the Serializable attribute applies to the class and its
			/// fields.
			/// </summary>
			public AssetValidator() { }
	}
}
