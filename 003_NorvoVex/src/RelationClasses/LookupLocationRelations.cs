using System.Collections.Generic;
using NorvoVex;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LookupLocation. </summary>
	public class LookupLocationRelations
	{
		/// <summary>CTor</summary>
		public LookupLocationRelations()
		{
		}


		/// <summary>Gets all relations of the LookupLocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only the Asset relation exists for LookupLocation; a new relation needs adding here
			// too or code walking all relations will miss it.
			toReturn.Add(this.AssetEntityUsingLocationID);
			return toReturn;
		}

		#region Class Property Declarations
		

		/// <summary>Returns a new IEntityRelation object, between LookupLocationEntity and AssetEntity over the 1:n relation they have, using the relation between the fields:
		/// LookupLocation.LocationID - Asset.LocationID
		/// </summary>
		public virtual IEntityRelation AssetEntityUsingLocationID
		{
			get
			{
				// The last argument marks LookupLocation as the primary key side, so Asset is the
				// foreign key side of this one to many relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Asset", true);
				relation.AddEntityFieldPair(LookupLocationFields.LocationID, AssetFields.LocationID);
				// Inheritance info is attached to both sides so joins on hierarchy types add the
				// right subtype filters; the true flag is passed only for the primary key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AssetEntity", false);
				return relation;
			}
		}

		#endregion


		#region Custom Code
		

		/// <summary>
		/// Gets the relation which represents the sub type hierachy with the correct subtypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of subtype entity.</param>
		/// <returns>the relation requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// LookupLocation is in no inheritance hierarchy, so there is never a subtype relation
			// to return.
			return null;
		}

		
		/// <summary>
		/// Gets the relation which represents the super type hierarchy.
		/// </summary>
		/// <returns>the relation requested</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		

		#endregion
	}
}
