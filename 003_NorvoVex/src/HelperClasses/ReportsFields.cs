using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportsEntity</summary>
	public class ReportsFields
	{
		/// <summary>Creates a new ReportsEntity.ReportID field instance</summary>
		public static EntityField ReportID
		{
			// Each read creates a new field, so setting an alias on it does not affect other query
			// fragments.
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.ReportID);}
		}
		
		/// <summary>Creates a new ReportsEntity.CategoryID field instance</summary>
		public static EntityField CategoryID
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.CategoryID);}
		}
		
		/// <summary>Creates a new ReportsEntity.ReportName field instance</summary>
		public static EntityField ReportName
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.ReportName);}
		}
		
		/// <summary>Creates a new ReportsEntity.FileName field instance</summary>
		public static EntityField FileName
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.FileName);}
		}
		
		/// <summary>Creates a new ReportsEntity.LongDesciption field instance</summary>
		public static EntityField LongDesciption
		{
			// The property and enum member share the spelling LongDesciption, so renaming one
			// without the other fails to compile.
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.LongDesciption);}
		}
		
		/// <summary>Creates a new ReportsEntity.CriteriaPage field instance</summary>
		public static EntityField CriteriaPage
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.CriteriaPage);}
		}
		
		/// <summary>Creates a new ReportsEntity.CustomMethod field instance</summary>
		public static EntityField CustomMethod
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.CustomMethod);}
		}

		/// <summary>
		/// Built like the other getters, so ReportsFieldIndex must hold a Client member.
		/// </summary>
		public static EntityField Client
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.Client); }
		}

		/// <summary>
		/// The DataSource index here is a member of ReportsFieldIndex and is separate from
		/// ReportParametersFields.DataSource.
		/// </summary>
		public static EntityField DataSource
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportsFieldIndex.DataSource);}
		}

		
	}
}
