using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportParametersEntity</summary>
	public class ReportParametersFields
	{
		/// <summary>Creates a new ReportParametersEntity.ParameterID field instance</summary>
		public static EntityField ParameterID
		{
			// Each read yields a separate field, so two predicates on ParameterID do not share
			// settings set on either one.
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.ParameterID);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.ReportID field instance</summary>
		public static EntityField ReportID
		{
			// ReportParametersFieldIndex.ReportID is a different member from
			// ReportsFieldIndex.ReportID, so this field belongs to the parameters entity and not
			// the report.
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.ReportID);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.SubReportID field instance</summary>
		public static EntityField SubReportID
		{
			// ReportParametersFieldIndex.SubReportID is likewise not
			// ReportSubsFieldIndex.SubReportID; a join needs this field and the sub-report field
			// together.
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.SubReportID);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.OrderParam field instance</summary>
		public static EntityField OrderParam
		{
			// A fresh instance per read, so a sort clause on OrderParam can be set up without
			// touching other queries.
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.OrderParam);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.ParameterName field instance</summary>
		public static EntityField ParameterName
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.ParameterName);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.FormObjectName field instance</summary>
		public static EntityField FormObjectName
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.FormObjectName);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.ParameterType field instance</summary>
		public static EntityField ParameterType
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.ParameterType);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.CrystalParamNo field instance</summary>
		public static EntityField CrystalParamNo
		{
			// Keyed by the enum member, so renaming CrystalParamNo in ReportParametersFieldIndex
			// breaks this getter at compile time.
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.CrystalParamNo);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.IsRequired field instance</summary>
		public static EntityField IsRequired
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.IsRequired);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.DataSource field instance</summary>
		public static EntityField DataSource
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.DataSource);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.ValueMember field instance</summary>
		public static EntityField ValueMember
		{
			// The same cast applies; a non-EntityField result from the factory throws
			// InvalidCastException.
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.ValueMember);}
		}
		
		/// <summary>Creates a new ReportParametersEntity.DisplayMember field instance</summary>
		public static EntityField DisplayMember
		{
			get { return (EntityField)EntityFieldFactory.Create(ReportParametersFieldIndex.DisplayMember);}
		}
	}
}
