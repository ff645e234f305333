using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportCategoryEntity</summary>
	public class ReportCategoryFields
	{
		/// <summary>Creates a new ReportCategoryEntity.ReportCategoryID field instance</summary>
		public static EntityField ReportCategoryID
		{
			// Built fresh on each read, so setting an alias here for a join leaves later reads
			// unaffected.
			get { return (EntityField)EntityFieldFactory.Create(ReportCategoryFieldIndex.ReportCategoryID);}
		}
		
		/// <summary>Creates a new ReportCategoryEntity.CategoryDescription field instance</summary>
		public static EntityField CategoryDescription
		{
			// The cast relies on the factory returning an EntityField for CategoryDescription; any
			// other type throws InvalidCastException.
			get { return (EntityField)EntityFieldFactory.Create(ReportCategoryFieldIndex.CategoryDescription);}
		}
	}
}
