using System;
using System.Collections.Generic;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportSubs. </summary>
	public class ReportSubsRelations
	{
		/// <summary>Constructor</summary>
		public ReportSubsRelations()
		{
		}

		/// <summary>Gets all relations of the ReportSubsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity is in a hierarchy and has no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ReportsEntityUsingReportID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportSubsEntity and ReportsEntity over the m:1 relation they have, using the relation between the fields: 
		/// Reports.ReportID - ReportSubs.ReportID
		/// </summary>
		public virtual IEntityRelation ReportsEntityUsingReportID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Reports", false);
				relation.AddEntityFieldPair(ReportsFields.ReportID, ReportSubsFields.ReportID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportSubsEntity", true);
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
