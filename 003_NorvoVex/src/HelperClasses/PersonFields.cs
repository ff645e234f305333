using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity PersonEntity</summary>
	public class PersonFields
	{
		/// <summary>Creates a new PersonEntity.PersonID field instance</summary>
		public static EntityField PersonID
		{
			// Each read returns a new field instance, so properties set on one result do not carry
			// over to the next read.
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.PersonID);}
		}
		
		/// <summary>Creates a new PersonEntity.Barcode field instance</summary>
		public static EntityField Barcode
		{
			// The same cast and factory call as PersonID, keyed by Barcode's position in
			// PersonFieldIndex.
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.Barcode);}
		}
		
		/// <summary>Creates a new PersonEntity.FirstName field instance</summary>
		public static EntityField FirstName
		{
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.FirstName);}
		}
		
		/// <summary>Creates a new PersonEntity.LastName field instance</summary>
		public static EntityField LastName
		{
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.LastName);}
		}
		
		/// <summary>Creates a new PersonEntity.GroupTypeID field instance</summary>
		public static EntityField GroupTypeID
		{
			// The enum member names the field, so renaming a PersonFieldIndex member breaks this
			// getter at compile time.
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.GroupTypeID);}
		}
		
		/// <summary>Creates a new PersonEntity.Email field instance</summary>
		public static EntityField Email
		{
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.Email);}
		}
		
		/// <summary>Creates a new PersonEntity.IsActive field instance</summary>
		public static EntityField IsActive
		{
			// A new field per read; a predicate built on it holds its own copy of the field
			// definition.
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.IsActive);}
		}
		
		/// <summary>Creates a new PersonEntity.Notes field instance</summary>
		public static EntityField Notes
		{
			get { return (EntityField)EntityFieldFactory.Create(PersonFieldIndex.Notes);}
		}
	}
}
