using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportSubsEntity</summary>
	public class ReportSubsFields
	{
		/// <summary>Creates a new ReportSubsEntity.SubReportID field instance</summary>
		public static EntityField SubReportID
		{
			// A new instance on each read, so separate predicates on SubReportID stay independent.
			get { return (EntityField)EntityFieldFactory.Create(ReportSubsFieldIndex.SubReportID);}
		}
		
		/// <summary>Creates a new ReportSubsEntity.ReportID field instance</summary>
		public static EntityField ReportID
		{
			// ReportSubsFieldIndex.ReportID is its own member, so joining to
			// ReportsFields.ReportID takes both fields.
			get { return (EntityField)EntityFieldFactory.Create(ReportSubsFieldIndex.ReportID);}
		}
		
		/// <summary>Creates a new ReportSubsEntity.OrderSub field instance</summary>
		public static EntityField OrderSub
		{
			// Each read is a fresh field, so a sort on OrderSub can carry its own settings.
			get { return (EntityField)EntityFieldFactory.Create(ReportSubsFieldIndex.OrderSub);}
		}
		
		/// <summary>Creates a new ReportSubsEntity.Filename field instance</summary>
		public static EntityField Filename
		{
			// Spelled Filename, unlike ReportsFields.FileName; each property follows its own enum
			// member.
			get { return (EntityField)EntityFieldFactory.Create(ReportSubsFieldIndex.Filename);}
		}
	}
}
