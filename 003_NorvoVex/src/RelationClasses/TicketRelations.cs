using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Ticket.</summary>
	public class TicketRelations
	{
		/// <summary>CTor</summary>
		public TicketRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, of all nesting levels, for relations the Ticket entity has with other entities, and embedded into this class.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property builds a new relation object, so the list holds fresh instances that
			// callers may change without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AssetEntityUsingAssetID);
			toReturn.Add(this.LookupTicketStatusEntityUsingTicketStatusID);
			toReturn.Add(this.LookupTicketTypeEntityUsingTicketTypeID);
			// Person appears twice, once per foreign key; the two relations differ only in the
			// Ticket field and the mapped name, so both must be kept.
			toReturn.Add(this.PersonEntityUsingSubmittedBy);
			toReturn.Add(this.PersonEntityUsingServicedBy);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object between the TicketEntity and the AssetEntity over the m:1 relation they have, using the relation between the fields: Ticket.AssetID - Asset.AssetID</summary>
		public virtual IEntityRelation AssetEntityUsingAssetID
		{
			get
			{
				// The mapped name is the navigator name on the ticket side; the first field in
				// each pair is the primary key side, the second the Ticket foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Asset", false);				
				relation.AddEntityFieldPair(AssetFields.AssetID, TicketFields.AssetID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", false);
				// The Ticket side is always looked up with true and the referenced side with
				// false; keep this pairing when adding relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the TicketEntity and the LookupTicketStatusEntity over the m:1 relation they have, using the relation between the fields: Ticket.TicketStatusID - LookupTicketStatus.TicketStatusID</summary>
		public virtual IEntityRelation LookupTicketStatusEntityUsingTicketStatusID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "LookupTicketStatus", false);				
				relation.AddEntityFieldPair(LookupTicketStatusFields.TicketStatusID, TicketFields.TicketStatusID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupTicketStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the TicketEntity and the LookupTicketTypeEntity over the m:1 relation they have, using the relation between the fields: Ticket.TicketTypeID - LookupTicketType.TicketTypeID</summary>
		public virtual IEntityRelation LookupTicketTypeEntityUsingTicketTypeID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "LookupTicketType", false);				
				relation.AddEntityFieldPair(LookupTicketTypeFields.TicketTypeID, TicketFields.TicketTypeID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupTicketTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the TicketEntity and the PersonEntity over the m:1 relation they have, using the relation between the fields: Ticket.SubmittedBy - Person.PersonID</summary>
		public virtual IEntityRelation PersonEntityUsingSubmittedBy
		{
			get
			{
				// A distinct mapped name per role lets both Person relations be used in one query
				// without their aliases clashing.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PersonSubmittedBy", false);				
				relation.AddEntityFieldPair(PersonFields.PersonID, TicketFields.SubmittedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the TicketEntity and the PersonEntity over the m:1 relation they have, using the relation between the fields: Ticket.ServicedBy - Person.PersonID</summary>
		public virtual IEntityRelation PersonEntityUsingServicedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PersonServicedBy", false);				
				relation.AddEntityFieldPair(PersonFields.PersonID, TicketFields.ServicedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns an IEntityRelation that can be used to get the hierarchy relation for a subtype if this entity is a supertype. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for</param>
		/// <returns>the relation between this entity and a subtype of it. Null if subTypeEntityName isn't a known subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Ticket has no subtypes, so null is returned for every name.
			return null;
		}

		/// <summary>Returns an IEntityRelation that can be used to walk the hierarchy towards the supertype. </summary>
		/// <returns>the Relation object to use or null if this entity has no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Ticket has no supertype, so there is no hierarchy relation to walk.
			return null;
		}
	}
}
