using System;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity LookupLocationEntity</summary>
	public class LookupLocationFields
	{
		/// <summary>Creates a new LookupLocationEntity.LocationID field instance</summary>
		public static EntityField LocationID
		{
			// Each read builds a new field through the factory, so a caller may set an alias or
			// expression on it without touching other queries.
			get { return (EntityField)EntityFieldFactory.Create(LookupLocationFieldIndex.LocationID);}
		}
		
		/// <summary>Creates a new LookupLocationEntity.Description field instance</summary>
		public static EntityField Description
		{
			// The cast assumes the factory returns an EntityField for this index; any other type
			// throws InvalidCastException.
			get { return (EntityField)EntityFieldFactory.Create(LookupLocationFieldIndex.Description);}
		}
		
		/// <summary>Creates a new LookupLocationEntity.Sort field instance</summary>
		public static EntityField Sort
		{
			get { return (EntityField)EntityFieldFactory.Create(LookupLocationFieldIndex.Sort);}
		}
	}
}
