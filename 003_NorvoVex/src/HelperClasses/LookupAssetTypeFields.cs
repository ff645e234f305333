using System;
using SD.LLBLGen.Pro.ORMSupportClasses; 

using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses; 

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity LookupAssetTypeEntity</summary>
	public class LookupAssetTypeFields
	{
		/// <summary>Creates a new LookupAssetTypeEntity.AssetTypeID field instance</summary>
		public static EntityField AssetTypeID { get { return (EntityField)EntityFieldFactory.Create(LookupAssetTypeFieldIndex.AssetTypeID);}}
		/// <summary>Creates a new LookupAssetTypeEntity.Description field instance</summary>
		public static EntityField Description { get { return (EntityField)EntityFieldFactory.Create(LookupAssetTypeFieldIndex.Description);}}
		/// <summary>Creates a new LookupAssetTypeEntity.Sort field instance</summary>
		public static EntityField Sort { get { return (EntityField)EntityFieldFactory.Create(LookupAssetTypeFieldIndex.Sort);}}

	}

}
