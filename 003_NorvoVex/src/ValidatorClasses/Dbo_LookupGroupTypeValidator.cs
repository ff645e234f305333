namespace NorvoVex.ValidatorClasses
{
	/// <summary>Validator class for the entity Dbo_LookupGroupType.</summary>
	[System.Serializable]
	public class Dbo_LookupGroupTypeValidator : SD.LLBLGen.Pro.ORMSupportClasses.ValidatorBase
	{
		/// <summary>CTor</summary>
		public Dbo_LookupGroupTypeValidator()
		{
		}

		/// <summary>Validates the value for the field specified. Always returns true.</summary>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every field index and value, including null, passes. fieldIndex is never read.
			bool validationOk = true;
			return validationOk;
		}
	}
}
