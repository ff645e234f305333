using SD.LLBLGen.Pro.ORMSupportClasses; 

using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses; 
using System.Diagnostics;

namespace NorvoVex.HelperClasses
{
	/// <summary>Field Creation Class for entity ExceptionsEntity</summary>
	public class ExceptionsFields
	{
		/// <summary>Creates a new ExceptionsEntity.ExceptionId field instance</summary>
		public static EntityField ExceptionId { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.ExceptionId);}}
		/// <summary>Creates a new ExceptionsEntity.ExceptionDate field instance</summary>
		public static EntityField ExceptionDate { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.ExceptionDate);}}
		/// <summary>Creates a new ExceptionsEntity.Message field instance</summary>
		public static EntityField Message { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.Message);}}
		/// <summary>Creates a new ExceptionsEntity.Source field instance</summary>
		public static EntityField Source { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.Source);}}
		/// <summary>Creates a new ExceptionsEntity.StackTrace field instance</summary>
		public static EntityField StackTrace { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.StackTrace);}}
		/// <summary>Creates a new ExceptionsEntity.LastModBy field instance</summary>
		public static EntityField LastModBy { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.LastModBy);}}
		/// <summary>Creates a new ExceptionsEntity.LastModDate field instance</summary>
		public static EntityField LastModDate { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.LastModDate);}}
		/// <summary>Creates a new ExceptionsEntity.InsertedBy field instance</summary>
		public static EntityField InsertedBy { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.InsertedBy);}}
		/// <summary>Creates a new ExceptionsEntity.InsertedDate field instance</summary>
		public static EntityField InsertedDate { get { return (EntityField)EntityFieldFactory.Create(ExceptionsFieldIndex.InsertedDate);}}

	}

}
