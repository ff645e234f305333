using System;
using System.Collections.Generic;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Reports. </summary>
	public class ReportsRelations
	{
		/// <summary>Constructor</summary>
		public ReportsRelations()
		{
		}

		/// <summary>Gets all relations of the ReportsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity is in a hierarchy and has no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ReportParametersEntityUsingReportID);
			toReturn.Add(this.ReportSubsEntityUsingReportID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportsEntity and ReportParametersEntity over the 1:n relation they have, using the relation between the fields: 
		/// Reports.ReportID - ReportParameters.ReportID
		/// </summary>
		public virtual IEntityRelation ReportParametersEntityUsingReportID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ReportParameters", true);
				relation.AddEntityFieldPair(ReportsFields.ReportID, ReportParametersFields.ReportID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportsEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParametersEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ReportsEntity and ReportSubsEntity over the 1:n relation they have, using the relation between the fields: 
		/// Reports.ReportID - ReportSubs.ReportID
		/// </summary>
		public virtual IEntityRelation ReportSubsEntityUsingReportID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ReportSubs", true);
				relation.AddEntityFieldPair(ReportsFields.ReportID, ReportSubsFields.ReportID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportsEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportSubsEntity", false);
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
