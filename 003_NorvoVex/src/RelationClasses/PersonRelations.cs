using System;
using System.Collections.Generic;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Person. </summary>
	public class PersonRelations
	{
		/// <summary>Constructor</summary>
		public PersonRelations()
		{
		}

		/// <summary>Gets all relations of the PersonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity is in a hierarchy and has no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Person sits on the primary-key side of five relations and the foreign-key side of
			// one; callers that walk this list see them in this order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Three separate relations link Person to AssetHistory because a history row names up
			// to three people: who checked it in, who checked it out, and who it went to.
			toReturn.Add(this.AssetHistoryEntityUsingCheckedInBy);
			toReturn.Add(this.AssetHistoryEntityUsingCheckedOutBy);
			toReturn.Add(this.AssetHistoryEntityUsingCheckedOutTo);
			toReturn.Add(this.TicketEntityUsingServicedBy);
			toReturn.Add(this.TicketEntityUsingSubmittedBy);
			// This is the only relation here where Person holds the foreign key, so it is
			// many-to-one rather than one-to-many.
			toReturn.Add(this.LookupGroupTypeEntityUsingGroupTypeID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PersonEntity and AssetHistoryEntity over the 1:n relation they have, using the relation between the fields: 
		/// Person.PersonID - AssetHistory.CheckedInBy
		/// </summary>
		public virtual IEntityRelation AssetHistoryEntityUsingCheckedInBy
		{
			get
			{
				// The alias names differ only in trailing underscores ("AssetHistory__",
				// "AssetHistory_", "AssetHistory") so the three joins to the same table stay
				// distinct; renaming one can collide with a sibling.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AssetHistory__", true);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them reverses the join direction.
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, AssetHistoryFields.CheckedInBy);
				// The boolean marks which side is the start entity: true here because Person is
				// the one side this factory belongs to.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", false);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PersonEntity and AssetHistoryEntity over the 1:n relation they have, using the relation between the fields: 
		/// Person.PersonID - AssetHistory.CheckedOutBy
		/// </summary>
		public virtual IEntityRelation AssetHistoryEntityUsingCheckedOutBy
		{
			get
			{
				// A single underscore keeps this join apart from the checked-in and checked-out-to
				// aliases on the same table.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AssetHistory_", true);
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, AssetHistoryFields.CheckedOutBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", false);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PersonEntity and AssetHistoryEntity over the 1:n relation they have, using the relation between the fields: 
		/// Person.PersonID - AssetHistory.CheckedOutTo
		/// </summary>
		public virtual IEntityRelation AssetHistoryEntityUsingCheckedOutTo
		{
			get
			{
				// The plain alias belongs to the checked-out-to join; the underscored variants
				// belong to the other two.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AssetHistory", true);
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, AssetHistoryFields.CheckedOutTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", false);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PersonEntity and TicketEntity over the 1:n relation they have, using the relation between the fields: 
		/// Person.PersonID - Ticket.ServicedBy
		/// </summary>
		public virtual IEntityRelation TicketEntityUsingServicedBy
		{
			get
			{
				// The two Ticket relations are told apart by alias: "Ticket_" for the servicing
				// person and "Ticket" for the submitter.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ticket_", true);
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, TicketFields.ServicedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", false);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PersonEntity and TicketEntity over the 1:n relation they have, using the relation between the fields: 
		/// Person.PersonID - Ticket.SubmittedBy
		/// </summary>
		public virtual IEntityRelation TicketEntityUsingSubmittedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ticket", true);
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, TicketFields.SubmittedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", false);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PersonEntity and LookupGroupTypeEntity over the m:1 relation they have, using the relation between the fields: 
		/// Person.GroupTypeID - LookupGroupType.GroupTypeID
		/// </summary>
		public virtual IEntityRelation LookupGroupTypeEntityUsingGroupTypeID
		{
			get
			{
				// False because the related end is a single group type, not a collection; Person
				// is still the start entity, as the FK-side flag shows.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "LookupGroupType", false);
				// Even for many-to-one the pair keeps the primary-key side,
				// LookupGroupType.GroupTypeID, first.
				relation.AddEntityFieldPair<EntityField>(LookupGroupTypeFields.GroupTypeID, PersonFields.GroupTypeID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupGroupTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", true);
				return relation;
			}
		}
#endregion

#region Custom Code

		/// <summary>Gets a relation object to the specified subtype of Person. This method is used by the general
		/// DataAccessAdapter for prefetch paths 
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the sub Type relation for</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Person has no subtypes, so callers must accept null for any name, including null or
			// empty.
			return null;
		}
		
		
		/// <summary>Gets the relation with the supertype for the entity represented by this instance of the relationfactory. Returns null if 
		/// the entity doesn't have a supertype.</summary>
		/// <returns>the relation for</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Person has no supertype, so there is never a supertype relation to join.
			return null;
		}
		
#endregion
	}
}
