using System;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity LookupTicketStatusEntity</summary>
	public class LookupTicketStatusFields
	{
		/// <summary>Creates a new LookupTicketStatusEntity.TicketStatusID field instance</summary>
		public static EntityField TicketStatusID
		{
			// A fresh instance on every read, so a filter built here shares no state with another
			// filter.
			get { return (EntityField)EntityFieldFactory.Create(LookupTicketStatusFieldIndex.TicketStatusID);}
		}
		
		/// <summary>Creates a new LookupTicketStatusEntity.Description field instance</summary>
		public static EntityField Description
		{
			// Casts to EntityField; if the factory returns another type, the read throws
			// InvalidCastException.
			get { return (EntityField)EntityFieldFactory.Create(LookupTicketStatusFieldIndex.Description);}
		}
		
		/// <summary>Creates a new LookupTicketStatusEntity.Sort field instance</summary>
		public static EntityField Sort
		{
			get { return (EntityField)EntityFieldFactory.Create(LookupTicketStatusFieldIndex.Sort);}
		}
	}
}
