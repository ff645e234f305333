using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity TicketEntity</summary>
	public class TicketFields
	{
		/// <summary>Creates a new TicketEntity.TicketID field instance</summary>
		public static EntityField TicketID
		{
			// Each read builds its own field, so settings placed on one result stay with that
			// query.
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.TicketID);}
		}
		
		/// <summary>Creates a new TicketEntity.AssetID field instance</summary>
		public static EntityField AssetID
		{
			// TicketFieldIndex.AssetID is a member of the ticket's index, so this field is on the
			// ticket and not on an asset.
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.AssetID);}
		}
		
		/// <summary>Creates a new TicketEntity.SubmittedBy field instance</summary>
		public static EntityField SubmittedBy
		{
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.SubmittedBy);}
		}
		
		/// <summary>Creates a new TicketEntity.TicketTypeID field instance</summary>
		public static EntityField TicketTypeID
		{
			// TicketFieldIndex.TicketTypeID is separate from
			// LookupTicketTypeFieldIndex.TicketTypeID; a join uses both fields.
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.TicketTypeID);}
		}
		
		/// <summary>Creates a new TicketEntity.Description field instance</summary>
		public static EntityField Description
		{
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.Description);}
		}
		
		/// <summary>Creates a new TicketEntity.TicketStatusID field instance</summary>
		public static EntityField TicketStatusID
		{
			// Likewise distinct from LookupTicketStatusFieldIndex.TicketStatusID; the two must be
			// paired explicitly in a join.
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.TicketStatusID);}
		}
		
		/// <summary>Creates a new TicketEntity.StartDate field instance</summary>
		public static EntityField StartDate
		{
			// Each read yields a new field, so a StartDate range filter can reuse the property for
			// both bounds.
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.StartDate);}
		}
		
		/// <summary>Creates a new TicketEntity.EndDate field instance</summary>
		public static EntityField EndDate
		{
			// Same cast as the other getters; a non-EntityField from the factory throws
			// InvalidCastException.
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.EndDate);}
		}
		
		/// <summary>Creates a new TicketEntity.EstCompletionDate field instance</summary>
		public static EntityField EstCompletionDate
		{
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.EstCompletionDate);}
		}
		
		/// <summary>Creates a new TicketEntity.ServicedBy field instance</summary>
		public static EntityField ServicedBy
		{
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.ServicedBy);}
		}
		
		/// <summary>Creates a new TicketEntity.Notes field instance</summary>
		public static EntityField Notes
		{
			get { return (EntityField)EntityFieldFactory.Create(TicketFieldIndex.Notes);}
		}
	}
}
