using System;
using SD.LLBLGen.Pro.ORMSupportClasses; 

using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses; 

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity LookupGroupTypeEntity</summary>
	public class LookupGroupTypeFields
	{
		/// <summary>Creates a new LookupGroupTypeEntity.GroupTypeID field instance</summary>
		public static EntityField GroupTypeID { get { return (EntityField)EntityFieldFactory.Create(LookupGroupTypeFieldIndex.GroupTypeID);}}
		/// <summary>Creates a new LookupGroupTypeEntity.Description field instance</summary>
		public static EntityField Description { get { return (EntityField)EntityFieldFactory.Create(LookupGroupTypeFieldIndex.Description);}}
		/// <summary>Creates a new LookupGroupTypeEntity.Sort field instance</summary>
		public static EntityField Sort { get { return (EntityField)EntityFieldFactory.Create(LookupGroupTypeFieldIndex.Sort);}}

	}

}
