using System;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.HelperClasses;
using NorvoVex.DaoClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.ValidatorClasses
{
	/// <summary>General validator, for use with entity TicketEntity</summary>
	[Serializable]
	public class TicketValidator : ValidatorBase
	{
		/// <summary>Validates whether the specified value is a valid one for the fieldIndex specified. Should be overriden in derived validator classes.</summary>
		/// <param name="fieldIndex">Fieldindex of the field to validate.</param>
		/// <param name="value">Value to validate.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every value passes for every field index, including null. No field of a ticket
			// entity is rejected by this method.
			bool toReturn = true;
			return toReturn;
		}
	}
}
