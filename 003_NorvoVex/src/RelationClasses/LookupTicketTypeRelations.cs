using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.HelperClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LookupTicketType. </summary>
	public class LookupTicketTypeRelations
	{
		/// <summary>CTor</summary>
		public LookupTicketTypeRelations()
		{
		}

		/// <summary>Returns all relation objects, needed to build queries with SelfServicing. I.e. all 1:1, 1:n and m:m relations for this entity are constructed and returned.</summary>
		/// <returns>A list of all relations for this entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds only the Ticket relation; a new relation on LookupTicketType is joinable in
			// SelfServicing queries only once it is added to this list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(TicketEntityUsingTicketTypeID);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object which models the relation between the current entity and the related entity specified: 
		/// 'LookupTicketType.Ticket - Ticket.TicketTypeID'. This relation is used to build queries which perform joins between the two connected entities. Cache this object to gain optimum performance. </summary>
		/// <remarks>If the query is meant to be used by LLBLGen Pro's Self Servicing, you should cache this object in static members of this class. Self Servicing doesn't clone
		/// the relation objects you specify when passing them to Relations.Add(), making it faster. Cached relations in this class can be used for multiple Self Servicing queries.</remarks>
		public virtual IEntityRelation TicketEntityUsingTicketTypeID
		{
			get
			{
				// A fresh EntityRelation is built on every get, so each access yields a separate
				// object; callers wanting reuse across queries must cache the result themselves.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Ticket", true);
				// LookupTicketType.TicketTypeID is the primary-key side and Ticket.TicketTypeID
				// the foreign-key side; swapping the pair reverses the join direction.
				toReturn.AddEntityFieldPair(LookupTicketTypeFields.TicketTypeID, TicketFields.TicketTypeID);
				// The PK side asks for inheritance info with true and the FK side with false; keep
				// these flags matched to their sides.
				toReturn.InheritanceInfoPkSideEntity = NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupTicketTypeEntity", true);
				toReturn.InheritanceInfoFkSideEntity = NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", false);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

#region Included Code

#endregion
	}
}
