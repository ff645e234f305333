using System;
using System.Collections.Generic;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AssetHistory. </summary>
	public class AssetHistoryRelations
	{
		/// <summary>Constructor</summary>
		public AssetHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the AssetHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity is in a hierarchy and has no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// AssetHistory holds four foreign keys, so each relation here is many-to-one toward
			// Asset or Person.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AssetEntityUsingAssetID);
			// Three relations go to Person because one history row can name a different person for
			// check-out-to, check-in and check-out.
			toReturn.Add(this.PersonEntityUsingCheckedOutTo);
			toReturn.Add(this.PersonEntityUsingCheckedInBy);
			toReturn.Add(this.PersonEntityUsingCheckedOutBy);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AssetHistoryEntity and AssetEntity over the m:1 relation they have, using the relation between the fields: 
		/// AssetHistory.AssetID - Asset.AssetID
		/// </summary>
		public virtual IEntityRelation AssetEntityUsingAssetID
		{
			get
			{
				// False marks the related end as a single Asset, not a collection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Asset", false);
				// Asset.AssetID is the primary-key side and comes first; AssetHistory.AssetID is
				// the foreign key.
				relation.AddEntityFieldPair<EntityField>(AssetFields.AssetID, AssetHistoryFields.AssetID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", false);
				// True on the foreign-key side marks AssetHistory as the start entity of this
				// relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between AssetHistoryEntity and PersonEntity over the m:1 relation they have, using the relation between the fields: 
		/// PersonCheckedOutTo.PersonID - AssetHistory.CheckedOutTo
		/// </summary>
		public virtual IEntityRelation PersonEntityUsingCheckedOutTo
		{
			get
			{
				// Each Person join gets its own alias so all three can appear in one query without
				// clashing.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PersonCheckedOutTo", false);
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, AssetHistoryFields.CheckedOutTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between AssetHistoryEntity and PersonEntity over the m:1 relation they have, using the relation between the fields: 
		/// PersonCheckedInBy.PersonID - AssetHistory.CheckedInBy
		/// </summary>
		public virtual IEntityRelation PersonEntityUsingCheckedInBy
		{
			get
			{
				// Same Person key as the other two joins, but matched to CheckedInBy; only the
				// alias and foreign-key field tell them apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PersonCheckedInBy", false);
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, AssetHistoryFields.CheckedInBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between AssetHistoryEntity and PersonEntity over the m:1 relation they have, using the relation between the fields: 
		/// PersonCheckedOutBy.PersonID - AssetHistory.CheckedOutBy
		/// </summary>
		public virtual IEntityRelation PersonEntityUsingCheckedOutBy
		{
			get
			{
				// The alias must differ from PersonCheckedOutTo even though both join on PersonID.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PersonCheckedOutBy", false);
				relation.AddEntityFieldPair<EntityField>(PersonFields.PersonID, AssetHistoryFields.CheckedOutBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", true);
				return relation;
			}
		}
#endregion

#region Custom Code

		/// <summary>Gets a relation object to the specified subtype of AssetHistory. This method is used by the general
		/// DataAccessAdapter for prefetch paths 
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the sub Type relation for</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// AssetHistory has no subtypes, so any name yields null.
			return null;
		}
		
		
		/// <summary>Gets the relation with the supertype for the entity represented by this instance of the relationfactory. Returns null if 
		/// the entity doesn't have a supertype.</summary>
		/// <returns>the relation for</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so callers get null and add no inheritance join.
			return null;
		}
		
#endregion
	}
}
