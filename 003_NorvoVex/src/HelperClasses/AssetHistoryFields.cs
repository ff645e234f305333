using SD.LLBLGen.Pro.ORMSupportClasses; 

using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses; 

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity AssetHistoryEntity</summary>
	public class AssetHistoryFields
	{
		/// <summary>Creates a new AssetHistoryEntity.AssetHistoryID field instance</summary>
		public static EntityField AssetHistoryID { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.AssetHistoryID);}}
		/// <summary>Creates a new AssetHistoryEntity.AssetID field instance</summary>
		public static EntityField AssetID { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.AssetID);}}
		/// <summary>Creates a new AssetHistoryEntity.CheckedOutTo field instance</summary>
		public static EntityField CheckedOutTo { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.CheckedOutTo);}}
		/// <summary>Creates a new AssetHistoryEntity.FromDate field instance</summary>
		public static EntityField FromDate { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.FromDate);}}
		/// <summary>Creates a new AssetHistoryEntity.ToDate field instance</summary>
		public static EntityField ToDate { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.ToDate);}}
		/// <summary>Creates a new AssetHistoryEntity.CheckedOutBy field instance</summary>
		public static EntityField CheckedOutBy { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.CheckedOutBy);}}
		/// <summary>Creates a new AssetHistoryEntity.CheckoutNotes field instance</summary>
		public static EntityField CheckoutNotes { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.CheckoutNotes);}}
		/// <summary>Creates a new AssetHistoryEntity.CheckedInBy field instance</summary>
		public static EntityField CheckedInBy { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.CheckedInBy);}}
		/// <summary>Creates a new AssetHistoryEntity.CheckinNotes field instance</summary>
		public static EntityField CheckinNotes { get { return (EntityField)EntityFieldFactory.Create(AssetHistoryFieldIndex.CheckinNotes);}}

	}

}
