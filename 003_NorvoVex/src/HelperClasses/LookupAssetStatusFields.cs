using System;
using SD.LLBLGen.Pro.ORMSupportClasses; 

using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses; 

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity LookupAssetStatusEntity</summary>
	public class LookupAssetStatusFields
	{
		/// <summary>Creates a new LookupAssetStatusEntity.AssetStatusID field instance</summary>
		public static EntityField AssetStatusID { get { return (EntityField)EntityFieldFactory.Create(LookupAssetStatusFieldIndex.AssetStatusID);}}
		/// <summary>Creates a new LookupAssetStatusEntity.Description field instance</summary>
		public static EntityField Description { get { return (EntityField)EntityFieldFactory.Create(LookupAssetStatusFieldIndex.Description);}}
		/// <summary>Creates a new LookupAssetStatusEntity.Sort field instance</summary>
		public static EntityField Sort { get { return (EntityField)EntityFieldFactory.Create(LookupAssetStatusFieldIndex.Sort);}}

	}

}
