using NorvoVex.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	// class with statics to produce fields which are related to a particular (catalog-/schema-less) field in this project. Useful especially in relations.
	// the field objects produced can also be used to be added to sort clauses
	// produces fields not bound to a type or alias. 
	/// <summary>Produces fields not bound to a type or an alias. Can be used for example for referring a field in a persistent Domain.</summary>
	public class AssetFields
	{
		/// <summary>Creates a new AssetID field</summary>
		public static EntityField AssetID { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.AssetID);}}
		/// <summary>Creates a new Barcode field</summary>
		public static EntityField Barcode { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.Barcode);}}
		/// <summary>Creates a new Description field</summary>
		public static EntityField Description { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.Description);}}
		/// <summary>Creates a new SerialNumber field</summary>
		public static EntityField SerialNumber { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.SerialNumber);}}
		/// <summary>Creates a new AssetTypeID field</summary>
		public static EntityField AssetTypeID { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.AssetTypeID);}}
		/// <summary>Creates a new AssetStatusID field</summary>
		public static EntityField AssetStatusID { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.AssetStatusID);}}
		/// <summary>Creates a new LocationID field</summary>
		public static EntityField LocationID { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.LocationID);}}
		/// <summary>Creates a new IsInPossession field</summary>
		public static EntityField IsInPossession { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.IsInPossession);}}
		/// <summary>Creates a new IsLoaner field</summary>
		public static EntityField IsLoaner { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.IsLoaner);}}
		/// <summary>Creates a new Notes field</summary>
		public static EntityField Notes { get { return (EntityField)EntityFieldFactory.Create(AssetFieldIndex.Notes);}}
	}
}
