using System.Collections.Generic;
using System.Data.SqlTypes;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.CollectionClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportParameters. </summary>
	public class ReportParametersRelations
	{
		/// <summary>CTor</summary>
		public ReportParametersRelations()
		{
		}

		/// <summary>Gets all relations of the ReportParametersEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Lists only the many-to-one link to the owning report; sub-types and super-types are
			// not modelled, so the stubs below return null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ReportsEntityUsingReportID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ReportParametersEntity and ReportsEntity over the m:1 relation they have, using the relation between the fields:
		/// ReportParameters.ReportID - Reports.ReportID
		/// </summary>
		public virtual IEntityRelation ReportsEntityUsingReportID
		{
			get
			{
				// The new relation is many-to-one with "Reports" as the navigator name and false
				// as its third argument; a fresh instance is built on each get, so callers may
				// change it freely.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Reports", false);
				// The primary key side (Reports.ReportID) comes first and the foreign key side
				// (ReportParameters.ReportID) second; swapping them would reverse the join
				// direction.
				relation.AddEntityFieldPair(ReportsFields.ReportID, ReportParametersFields.ReportID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParametersEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}
}
