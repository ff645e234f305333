using System;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity LookupTicketTypeEntity</summary>
	public class LookupTicketTypeFields
	{
		/// <summary>Creates a new LookupTicketTypeEntity.TicketTypeID field instance</summary>
		public static EntityField TicketTypeID
		{
			// Every read creates its own field, so reusing one in two predicates needs two reads
			// or a shared variable.
			get { return (EntityField)EntityFieldFactory.Create(LookupTicketTypeFieldIndex.TicketTypeID);}
		}
		
		/// <summary>Creates a new LookupTicketTypeEntity.Description field instance</summary>
		public static EntityField Description
		{
			// Casts to EntityField; if the factory yields another type, the read throws
			// InvalidCastException.
			get { return (EntityField)EntityFieldFactory.Create(LookupTicketTypeFieldIndex.Description);}
		}
		
		/// <summary>Creates a new LookupTicketTypeEntity.Sort field instance</summary>
		public static EntityField Sort
		{
			get { return (EntityField)EntityFieldFactory.Create(LookupTicketTypeFieldIndex.Sort);}
		}
	}
}
