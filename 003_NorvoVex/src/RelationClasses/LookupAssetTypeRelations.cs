using System;
using System.Collections.Generic;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LookupAssetType. </summary>
	public class LookupAssetTypeRelations
	{
		/// <summary>Constructor</summary>
		public LookupAssetTypeRelations()
		{
		}

		/// <summary>Gets all relations of the LookupAssetTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity is in a hierarchy and has no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// One relation only: each asset type can be referenced by many assets, and this type
			// holds no foreign keys itself.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AssetEntityUsingAssetTypeID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between LookupAssetTypeEntity and AssetEntity over the 1:n relation they have, using the relation between the fields: 
		/// LookupAssetType.AssetTypeID - Asset.AssetTypeID
		/// </summary>
		public virtual IEntityRelation AssetEntityUsingAssetTypeID
		{
			get
			{
				// The true flag marks the related end as a collection of assets seen from the
				// asset type.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Asset", true);
				// The asset type key must come first as the primary-key side; Asset.AssetTypeID is
				// the foreign key.
				relation.AddEntityFieldPair<EntityField>(LookupAssetTypeFields.AssetTypeID, AssetFields.AssetTypeID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupAssetTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", false);
				return relation;
			}
		}
#endregion

#region Custom Code

		/// <summary>Gets a relation object to the specified subtype of LookupAssetType. This method is used by the general
		/// DataAccessAdapter for prefetch paths 
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the sub Type relation for</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// LookupAssetType has no subtypes, so the answer is null whatever name is passed.
			return null;
		}
		
		
		/// <summary>Gets the relation with the supertype for the entity represented by this instance of the relationfactory. Returns null if 
		/// the entity doesn't have a supertype.</summary>
		/// <returns>the relation for</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype relation to add when fetching this entity.
			return null;
		}
		
#endregion
	}
}
