using System;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity SettingsEntity</summary>
	public class SettingsFields
	{
		/// <summary>Creates a new SettingsEntity.ID field instance</summary>
		public static EntityField ID
		{
			// Each read returns a new field, so a filter on ID carries no state from earlier
			// reads.
			get { return (EntityField)EntityFieldFactory.Create(SettingsFieldIndex.ID);}
		}
		
		/// <summary>Creates a new SettingsEntity.Type field instance</summary>
		public static EntityField Type
		{
			get { return (EntityField)EntityFieldFactory.Create(SettingsFieldIndex.Type);}
		}
		
		/// <summary>Creates a new SettingsEntity.Key field instance</summary>
		public static EntityField Key
		{
			// Keyed by SettingsFieldIndex.Key; renaming that enum member breaks this getter at
			// compile time.
			get { return (EntityField)EntityFieldFactory.Create(SettingsFieldIndex.Key);}
		}
		
		/// <summary>Creates a new SettingsEntity.Setting field instance</summary>
		public static EntityField Setting
		{
			get { return (EntityField)EntityFieldFactory.Create(SettingsFieldIndex.Setting);}
		}
		
		/// <summary>Creates a new SettingsEntity.Value field instance</summary>
		public static EntityField Value
		{
			// The cast assumes an EntityField; any other type from the factory throws
			// InvalidCastException.
			get { return (EntityField)EntityFieldFactory.Create(SettingsFieldIndex.Value);}
		}
		
		/// <summary>Creates a new SettingsEntity.Description field instance</summary>
		public static EntityField Description
		{
			get { return (EntityField)EntityFieldFactory.Create(SettingsFieldIndex.Description);}
		}
		
		/// <summary>Creates a new SettingsEntity.Editable field instance</summary>
		public static EntityField Editable
		{
			// A fresh field per read, so a predicate on Editable stands apart from other uses.
			get { return (EntityField)EntityFieldFactory.Create(SettingsFieldIndex.Editable);}
		}
	}
}
