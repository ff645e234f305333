using System;
using System.Collections.Generic;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Asset. </summary>
	public class AssetRelations
	{
		/// <summary>Constructor</summary>
		public AssetRelations()
		{
		}

		/// <summary>Gets all relations of the AssetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity is in a hierarchy and has no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AssetHistoryEntityUsingAssetID);
			toReturn.Add(this.TicketEntityUsingAssetID);
			toReturn.Add(this.LookupAssetStatusEntityUsingAssetStatusID);
			toReturn.Add(this.LookupAssetTypeEntityUsingAssetTypeID);
			toReturn.Add(this.LookupLocationEntityUsingLocationID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AssetEntity and AssetHistoryEntity over the 1:n relation they have, using the relation between the fields: 
		/// Asset.AssetID - AssetHistory.AssetID
		/// </summary>
		public virtual IEntityRelation AssetHistoryEntityUsingAssetID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AssetHistory", true);
				relation.AddEntityFieldPair(AssetFields.AssetID, AssetHistoryFields.AssetID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AssetEntity and TicketEntity over the 1:n relation they have, using the relation between the fields: 
		/// Asset.AssetID - Ticket.AssetID
		/// </summary>
		public virtual IEntityRelation TicketEntityUsingAssetID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Ticket", true);
				relation.AddEntityFieldPair(AssetFields.AssetID, TicketFields.AssetID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TicketEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AssetEntity and LookupAssetStatusEntity over the m:1 relation they have, using the relation between the fields: 
		/// LookupAssetStatus.AssetStatusID - Asset.AssetStatusID
		/// </summary>
		public virtual IEntityRelation LookupAssetStatusEntityUsingAssetStatusID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "LookupAssetStatus", false);
				relation.AddEntityFieldPair(LookupAssetStatusFields.AssetStatusID, AssetFields.AssetStatusID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupAssetStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AssetEntity and LookupAssetTypeEntity over the m:1 relation they have, using the relation between the fields: 
		/// LookupAssetType.AssetTypeID - Asset.AssetTypeID
		/// </summary>
		public virtual IEntityRelation LookupAssetTypeEntityUsingAssetTypeID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "LookupAssetType", false);
				relation.AddEntityFieldPair(LookupAssetTypeFields.AssetTypeID, AssetFields.AssetTypeID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupAssetTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AssetEntity and LookupLocationEntity over the m:1 relation they have, using the relation between the fields: 
		/// LookupLocation.LocationID - Asset.LocationID
		/// </summary>
		public virtual IEntityRelation LookupLocationEntityUsingLocationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "LookupLocation", false);
				relation.AddEntityFieldPair(LookupLocationFields.LocationID, AssetFields.LocationID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupLocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", true);
				return relation;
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
