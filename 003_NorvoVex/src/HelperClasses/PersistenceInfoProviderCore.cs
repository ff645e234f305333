/*
 * Registers how sixteen entities map onto database tables and columns, so the ORM layer can build
 * queries and read rows for them. The constructor runs Init, which first sizes the store with the
 * entity count and then calls one private method per entity. Each of those methods declares the
 * table with its field count. It then adds one field mapping per column, giving the column name,
 * nullability, OleDb column type, size, scale, precision, identity settings and the .NET type, and
 * last the field's zero-based position. The counts and positions passed must agree with the number
 * and order of the field mappings that follow.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.FactoryClasses;

using System.Data.OleDb;

namespace NorvoVex.HelperClasses
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider. This class is the singleron wrapper through which the actual PersistenceInfoProvider is accessed. 
	/// Using an alternative PersistenceInfoProvider implementation is done by deriving a new class from this class which holds the new Singleton instance. This instance then
	/// has to be returned in the property Instance. By calling the InitMappings() method the Meta-data for the persistent layer is loaded.
	/// </summary>
	internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>CTor. Internal to make it not available to the public</summary>
		internal PersistenceInfoProviderCore()
		{
			// All mappings are loaded here in the constructor, so an instance is fully populated
			// before any caller can use it, and no separate initialisation call has to follow.
			Init();
		}
		

		/// <summary>Inits the singleton instance of this class. Is threadsafe</summary>
		private void Init()
		{
			// InitClass gets the number of entities before any mapping is added. The 16 matches
			// the sixteen Init...Mappings calls below, so adding or removing an entity method
			// means keeping this count in step.
			InitClass( 16 );
			// The order of these calls only decides the order in which entities are registered.
			// Each method touches only its own entity name, so no call depends on an earlier one.
			InitAssetEntityMappings();
			InitAssetHistoryEntityMappings();
			InitExceptionsEntityMappings();
			InitLookupAssetStatusEntityMappings();
			InitLookupAssetTypeEntityMappings();
			InitLookupGroupTypeEntityMappings();
			InitLookupLocationEntityMappings();
			InitLookupTicketStatusEntityMappings();
			InitLookupTicketTypeEntityMappings();
			InitPersonEntityMappings();
			InitReportCategoryEntityMappings();
			InitReportParametersEntityMappings();
			InitReportsEntityMappings();
			InitReportSubsEntityMappings();
			InitSettingsEntityMappings();
			InitTicketEntityMappings();
		}

		/// <summary>Inits AssetEntity's mappings</summary>
		private void InitAssetEntityMappings()
		{
			// The last argument is the number of fields for this entity. Here it is 10, matching
			// the ten AddElementFieldMapping calls that follow with positions 0 through 9. The two
			// strings before the table name are the same for all sixteen entities.
			base.AddElementMapping("AssetEntity", @"AssetManagement", @"Default", "Asset", 10);
			// The key field is passed as not nullable, with identity set to true and the identity
			// name @@IDENTITY. This is the pattern for the first field of every entity except
			// ReportParametersEntity. Integer columns get size 0, scale 0 and precision 10
			// throughout.
			base.AddElementFieldMapping("AssetEntity", "AssetID", "AssetID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			// Text fields such as Barcode are nullable VarWChar columns whose size argument gives
			// their length, here 50, with scale and precision left at 0.
			base.AddElementFieldMapping("AssetEntity", "Barcode", "Barcode", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("AssetEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 2);
			base.AddElementFieldMapping("AssetEntity", "SerialNumber", "SerialNumber", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 3);
			base.AddElementFieldMapping("AssetEntity", "AssetTypeID", "AssetTypeID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("AssetEntity", "AssetStatusID", "AssetStatusID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("AssetEntity", "LocationID", "LocationID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 6);
			// Apart from identity keys, Boolean columns such as IsInPossession and IsLoaner are
			// the only fields passed as not nullable. They get size 2 rather than 0.
			base.AddElementFieldMapping("AssetEntity", "IsInPossession", "IsInPossession", false, (int)System.Data.OleDb.OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("AssetEntity", "IsLoaner", "IsLoaner", false, (int)System.Data.OleDb.OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean), 8);
			// Long text columns use LongVarWChar with the size 536870911. Shorter text columns use
			// VarWChar with sizes of 25, 50, 100 or 255.
			base.AddElementFieldMapping("AssetEntity", "Notes", "Notes", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 9);
		}
		
		/// <summary>Inits AssetHistoryEntity's mappings</summary>
		private void InitAssetHistoryEntityMappings()
		{
			// Nine fields at positions 0 to 8. AssetID, CheckedOutTo, CheckedOutBy and CheckedInBy
			// are plain nullable integers here, and this mapping declares no relation for them.
			base.AddElementMapping("AssetHistoryEntity", @"AssetManagement", @"Default", "AssetHistory", 9);
			base.AddElementFieldMapping("AssetHistoryEntity", "AssetHistoryID", "AssetHistoryID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("AssetHistoryEntity", "AssetID", "AssetID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("AssetHistoryEntity", "CheckedOutTo", "CheckedOutTo", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
			// Date columns use OleDbType.Date with size, scale and precision all 0 and map to
			// System.DateTime. Like every date column in this class, FromDate and ToDate are
			// nullable.
			base.AddElementFieldMapping("AssetHistoryEntity", "FromDate", "FromDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping("AssetHistoryEntity", "ToDate", "ToDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("AssetHistoryEntity", "CheckedOutBy", "CheckedOutBy", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping("AssetHistoryEntity", "CheckoutNotes", "CheckoutNotes", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 6);
			base.AddElementFieldMapping("AssetHistoryEntity", "CheckedInBy", "CheckedInBy", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("AssetHistoryEntity", "CheckinNotes", "CheckinNotes", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 8);
		}
		
		/// <summary>Inits ExceptionsEntity's mappings</summary>
		private void InitExceptionsEntityMappings()
		{
			// Nine columns again. Source is capped at 255 characters, while Message and StackTrace
			// use the long-text type.
			base.AddElementMapping("ExceptionsEntity", @"AssetManagement", @"Default", "Exceptions", 9);
			base.AddElementFieldMapping("ExceptionsEntity", "ExceptionId", "ExceptionId", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("ExceptionsEntity", "ExceptionDate", "ExceptionDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 1);
			base.AddElementFieldMapping("ExceptionsEntity", "Message", "Message", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 2);
			// 255 is the largest VarWChar size in this file; it is also used for three text fields
			// of ReportsEntity.
			base.AddElementFieldMapping("ExceptionsEntity", "Source", "Source", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String), 3);
			base.AddElementFieldMapping("ExceptionsEntity", "StackTrace", "StackTrace", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 4);
			base.AddElementFieldMapping("ExceptionsEntity", "LastModBy", "LastModBy", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 5);
			base.AddElementFieldMapping("ExceptionsEntity", "LastModDate", "LastModDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("ExceptionsEntity", "InsertedBy", "InsertedBy", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 7);
			base.AddElementFieldMapping("ExceptionsEntity", "InsertedDate", "InsertedDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 8);
		}
		
		/// <summary>Inits LookupAssetStatusEntity's mappings</summary>
		private void InitLookupAssetStatusEntityMappings()
		{
			// The six Lookup entities share one three-field shape: an identity key at position 0,
			// a nullable 50-character Description and a nullable integer Sort. Only the entity,
			// table and key names differ.
			base.AddElementMapping("LookupAssetStatusEntity", @"AssetManagement", @"Default", "LookupAssetStatus", 3);
			base.AddElementFieldMapping("LookupAssetStatusEntity", "AssetStatusID", "AssetStatusID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("LookupAssetStatusEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("LookupAssetStatusEntity", "Sort", "Sort", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
		}
		
		/// <summary>Inits LookupAssetTypeEntity's mappings</summary>
		private void InitLookupAssetTypeEntityMappings()
		{
			// Same three-field layout as LookupAssetStatusEntity, with AssetTypeID as the identity
			// key. AssetEntity has a nullable integer field with the same name.
			base.AddElementMapping("LookupAssetTypeEntity", @"AssetManagement", @"Default", "LookupAssetType", 3);
			base.AddElementFieldMapping("LookupAssetTypeEntity", "AssetTypeID", "AssetTypeID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("LookupAssetTypeEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("LookupAssetTypeEntity", "Sort", "Sort", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
		}
		
		/// <summary>Inits LookupGroupTypeEntity's mappings</summary>
		private void InitLookupGroupTypeEntityMappings()
		{
			// GroupTypeID is the key here and also appears as a nullable integer field on
			// PersonEntity.
			base.AddElementMapping("LookupGroupTypeEntity", @"AssetManagement", @"Default", "LookupGroupType", 3);
			base.AddElementFieldMapping("LookupGroupTypeEntity", "GroupTypeID", "GroupTypeID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("LookupGroupTypeEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("LookupGroupTypeEntity", "Sort", "Sort", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
		}
		
		/// <summary>Inits LookupLocationEntity's mappings</summary>
		private void InitLookupLocationEntityMappings()
		{
			// LocationID is the key here and also appears as a nullable integer field on
			// AssetEntity.
			base.AddElementMapping("LookupLocationEntity", @"AssetManagement", @"Default", "LookupLocation", 3);
			base.AddElementFieldMapping("LookupLocationEntity", "LocationID", "LocationID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("LookupLocationEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("LookupLocationEntity", "Sort", "Sort", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
		}
		
		/// <summary>Inits LookupTicketStatusEntity's mappings</summary>
		private void InitLookupTicketStatusEntityMappings()
		{
			// TicketStatusID is the key here and also appears as a nullable integer field on
			// TicketEntity.
			base.AddElementMapping("LookupTicketStatusEntity", @"AssetManagement", @"Default", "LookupTicketStatus", 3);
			base.AddElementFieldMapping("LookupTicketStatusEntity", "TicketStatusID", "TicketStatusID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("LookupTicketStatusEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("LookupTicketStatusEntity", "Sort", "Sort", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
		}
		
		/// <summary>Inits LookupTicketTypeEntity's mappings</summary>
		private void InitLookupTicketTypeEntityMappings()
		{
			// TicketTypeID is the key here and also appears as a nullable integer field on
			// TicketEntity.
			base.AddElementMapping("LookupTicketTypeEntity", @"AssetManagement", @"Default", "LookupTicketType", 3);
			base.AddElementFieldMapping("LookupTicketTypeEntity", "TicketTypeID", "TicketTypeID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("LookupTicketTypeEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("LookupTicketTypeEntity", "Sort", "Sort", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
		}
		
		/// <summary>Inits PersonEntity's mappings</summary>
		private void InitPersonEntityMappings()
		{
			// Eight fields at positions 0 to 7.
			base.AddElementMapping("PersonEntity", @"AssetManagement", @"Default", "Person", 8);
			base.AddElementFieldMapping("PersonEntity", "PersonID", "PersonID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("PersonEntity", "Barcode", "Barcode", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			// FirstName and LastName are the narrowest text columns in this file, at size 25 each,
			// half the 50 given to Barcode and Email.
			base.AddElementFieldMapping("PersonEntity", "FirstName", "FirstName", true, (int)System.Data.OleDb.OleDbType.VarWChar, 25, 0, 0, false, @"", null, typeof(System.String), 2);
			base.AddElementFieldMapping("PersonEntity", "LastName", "LastName", true, (int)System.Data.OleDb.OleDbType.VarWChar, 25, 0, 0, false, @"", null, typeof(System.String), 3);
			base.AddElementFieldMapping("PersonEntity", "GroupTypeID", "GroupTypeID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping("PersonEntity", "Email", "Email", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 5);
			// IsActive is not nullable, like every Boolean column mapped in this class.
			base.AddElementFieldMapping("PersonEntity", "IsActive", "IsActive", false, (int)System.Data.OleDb.OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean), 6);
			base.AddElementFieldMapping("PersonEntity", "Notes", "Notes", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 7);
		}
		
		/// <summary>Inits ReportCategoryEntity's mappings</summary>
		private void InitReportCategoryEntityMappings()
		{
			// This is the smallest mapping, with two fields: the identity key and a 50-character
			// description. Its entity name matches the ReportCategoryEntity name that
			// ReportCategoryDAO passes to its base constructor.
			base.AddElementMapping("ReportCategoryEntity", @"AssetManagement", @"Default", "ReportCategory", 2);
			base.AddElementFieldMapping("ReportCategoryEntity", "ReportCategoryID", "ReportCategoryID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("ReportCategoryEntity", "CategoryDescription", "CategoryDescription", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
		}
		
		/// <summary>Inits ReportParametersEntity's mappings</summary>
		private void InitReportParametersEntityMappings()
		{
			// Twelve fields at positions 0 to 11, the largest mapping in this class.
			base.AddElementMapping("ReportParametersEntity", @"AssetManagement", @"Default", "ReportParameters", 12);
			// ParameterID differs from the first field of every other entity. It is passed as
			// nullable, with identity false and an empty identity name, so it is mapped like an
			// ordinary integer column.
			base.AddElementFieldMapping("ReportParametersEntity", "ParameterID", "ParameterID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("ReportParametersEntity", "ReportID", "ReportID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("ReportParametersEntity", "SubReportID", "SubReportID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("ReportParametersEntity", "OrderParam", "OrderParam", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("ReportParametersEntity", "ParameterName", "ParameterName", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 4);
			base.AddElementFieldMapping("ReportParametersEntity", "FormObjectName", "FormObjectName", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 5);
			base.AddElementFieldMapping("ReportParametersEntity", "ParameterType", "ParameterType", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 6);
			base.AddElementFieldMapping("ReportParametersEntity", "CrystalParamNo", "CrystalParamNo", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("ReportParametersEntity", "IsRequired", "IsRequired", false, (int)System.Data.OleDb.OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean), 8);
			// DataSource, ValueMember and DisplayMember are 100-character text columns.
			// ReportsEntity also has a DataSource field, but it is registered under its own entity
			// name, so the two mappings stay separate.
			base.AddElementFieldMapping("ReportParametersEntity", "DataSource", "DataSource", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 9);
			base.AddElementFieldMapping("ReportParametersEntity", "ValueMember", "ValueMember", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 10);
			base.AddElementFieldMapping("ReportParametersEntity", "DisplayMember", "DisplayMember", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 11);
		}
		
		/// <summary>Inits ReportsEntity's mappings</summary>
		private void InitReportsEntityMappings()
		{
			// Nine fields at positions 0 to 8. CategoryID is a nullable integer, while the key of
			// ReportCategoryEntity is named ReportCategoryID, so the field names differ between
			// the two entities.
			base.AddElementMapping("ReportsEntity", @"AssetManagement", @"Default", "Reports", 9);
			base.AddElementFieldMapping("ReportsEntity", "ReportID", "ReportID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("ReportsEntity", "CategoryID", "CategoryID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("ReportsEntity", "ReportName", "ReportName", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 2);
			base.AddElementFieldMapping("ReportsEntity", "FileName", "FileName", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 3);
			base.AddElementFieldMapping("ReportsEntity", "LongDesciption", "LongDesciption", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String), 4);
			base.AddElementFieldMapping("ReportsEntity", "CriteriaPage", "CriteriaPage", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String), 5);
			base.AddElementFieldMapping("ReportsEntity", "CustomMethod", "CustomMethod", true, (int)System.Data.OleDb.OleDbType.VarWChar, 255, 0, 0, false, @"", null, typeof(System.String), 6);
			base.AddElementFieldMapping("ReportsEntity", "Client", "Client", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 7);
			base.AddElementFieldMapping("ReportsEntity", "DataSource", "DataSource", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 8);
		}
		
		/// <summary>Inits ReportSubsEntity's mappings</summary>
		private void InitReportSubsEntityMappings()
		{
			// Four fields. SubReportID is the identity key here, and ReportParametersEntity also
			// carries a SubReportID field as a nullable integer.
			base.AddElementMapping("ReportSubsEntity", @"AssetManagement", @"Default", "ReportSubs", 4);
			base.AddElementFieldMapping("ReportSubsEntity", "SubReportID", "SubReportID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("ReportSubsEntity", "ReportID", "ReportID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("ReportSubsEntity", "OrderSub", "OrderSub", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("ReportSubsEntity", "Filename", "Filename", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 3);
		}
		
		/// <summary>Inits SettingsEntity's mappings</summary>
		private void InitSettingsEntityMappings()
		{
			// Seven fields at positions 0 to 6. This is the only entity whose field names differ
			// from their column names: each field after ID is capitalised, while its column is in
			// lower case.
			base.AddElementMapping("SettingsEntity", @"AssetManagement", @"Default", "Settings", 7);
			base.AddElementFieldMapping("SettingsEntity", "ID", "ID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			// For example, the field Type maps to the column type and Key maps to key, through to
			// Editable mapping to editable. Only the third argument differs from the field name.
			base.AddElementFieldMapping("SettingsEntity", "Type", "type", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 1);
			base.AddElementFieldMapping("SettingsEntity", "Key", "key", true, (int)System.Data.OleDb.OleDbType.VarWChar, 50, 0, 0, false, @"", null, typeof(System.String), 2);
			base.AddElementFieldMapping("SettingsEntity", "Setting", "setting", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 3);
			base.AddElementFieldMapping("SettingsEntity", "Value", "value", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 4);
			base.AddElementFieldMapping("SettingsEntity", "Description", "description", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 5);
			// Editable is a non-nullable Boolean with size 2, as every Boolean column here is.
			base.AddElementFieldMapping("SettingsEntity", "Editable", "editable", false, (int)System.Data.OleDb.OleDbType.Boolean, 2, 0, 0, false, @"", null, typeof(System.Boolean), 6);
		}
		
		/// <summary>Inits TicketEntity's mappings</summary>
		private void InitTicketEntityMappings()
		{
			// Eleven fields at positions 0 to 10. AssetID, SubmittedBy, TicketTypeID,
			// TicketStatusID and ServicedBy are all nullable integers.
			base.AddElementMapping("TicketEntity", @"AssetManagement", @"Default", "Ticket", 11);
			base.AddElementFieldMapping("TicketEntity", "TicketID", "TicketID", false, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, true, @"@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("TicketEntity", "AssetID", "AssetID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping("TicketEntity", "SubmittedBy", "SubmittedBy", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("TicketEntity", "TicketTypeID", "TicketTypeID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("TicketEntity", "Description", "Description", true, (int)System.Data.OleDb.OleDbType.VarWChar, 100, 0, 0, false, @"", null, typeof(System.String), 4);
			base.AddElementFieldMapping("TicketEntity", "TicketStatusID", "TicketStatusID", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 5);
			// StartDate, EndDate and EstCompletionDate are three separate nullable dates. This
			// mapping enforces no order between them.
			base.AddElementFieldMapping("TicketEntity", "StartDate", "StartDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("TicketEntity", "EndDate", "EndDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("TicketEntity", "EstCompletionDate", "EstCompletionDate", true, (int)System.Data.OleDb.OleDbType.Date, 0, 0, 0, false, @"", null, typeof(System.DateTime), 8);
			base.AddElementFieldMapping("TicketEntity", "ServicedBy", "ServicedBy", true, (int)System.Data.OleDb.OleDbType.Integer, 0, 0, 10, false, @"", null, typeof(System.Int32), 9);
			// Notes is the last field, at position 10, one less than the count of 11 passed to
			// AddElementMapping above. In every entity the positions run from 0 to the count minus
			// 1.
			base.AddElementFieldMapping("TicketEntity", "Notes", "Notes", true, (int)System.Data.OleDb.OleDbType.LongVarWChar, 536870911, 0, 0, false, @"", null, typeof(System.String), 10);
		}
	}
}
