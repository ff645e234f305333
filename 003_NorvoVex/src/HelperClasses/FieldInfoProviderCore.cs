/*
 * Registers column metadata for sixteen entity types with the LLBLGen Pro field-info base class,
 * then has that base class build its per-entity field structures. The constructor runs Init, which
 * sizes the store, calls one registration method per entity, and finally calls
 * ConstructElementFieldStructures with the inheritance info provider singleton. Each registration
 * method is a flat list of AddElementFieldInfo calls, one per column. Each call gives the entity
 * name, field name, .NET type, four flags, the field's index within its entity, a maximum length,
 * a scale and a precision. The class declares no fields of its own; everything it registers is
 * held by the base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>
	/// Field Information object provider. This class is used by the several classes which need fetched structures of fields of all the entities supported by this ORMSupportClasses library. </summary>
	internal class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal FieldInfoProviderCore() 
		{
			// Init does all the work inside the constructor, so an instance is fully populated as
			// soon as it exists and callers have no separate setup step to make.
			Init();
		}

		/// <summary>Inits this object by setting up the element fields in the structure list.</summary>
		private void Init()
		{
			// The argument 16+0 evaluates to 16, the same number as the registration calls below.
			// InitClass runs before any field is added, so the base class is set up before the
			// first AddElementFieldInfo call.
			this.InitClass((16+0));
			// Each call below registers the columns of one entity under a name string, and that
			// string must be spelled the same in every AddElementFieldInfo call for the entity.
			InitAssetEntityInfos();
			InitAssetHistoryEntityInfos();
			InitExceptionsEntityInfos();
			InitLookupAssetStatusEntityInfos();
			InitLookupAssetTypeEntityInfos();
			InitLookupGroupTypeEntityInfos();
			InitLookupLocationEntityInfos();
			InitLookupTicketStatusEntityInfos();
			InitLookupTicketTypeEntityInfos();
			InitPersonEntityInfos();
			InitReportCategoryEntityInfos();
			InitReportParametersEntityInfos();
			InitReportsEntityInfos();
			InitReportSubsEntityInfos();
			InitSettingsEntityInfos();
			InitTicketEntityInfos();

			// This runs only after all sixteen registration methods have returned, so the
			// structures it builds see every field added above. The inheritance information comes
			// from a shared singleton instance rather than a new provider.
			this.ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Inits AssetEntity's FieldInfo objects</summary>
		private void InitAssetEntityInfos()
		{
			// After the type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, the field index, max length, scale and precision. AssetID is therefore a
			// read-only, non-nullable primary key with length 0 and precision 10. Most entities in
			// this file mark their key with the same true, false, true, false pattern.
			this.AddElementFieldInfo("AssetEntity", "AssetID", typeof(System.Int32), true, false, true, false, (int)AssetFieldIndex.AssetID, 0, 0, 10);
			// String fields put their maximum length in the length slot (50 here) and pass zero
			// for scale and precision, while Int32 fields pass length 0 and precision 10.
			this.AddElementFieldInfo("AssetEntity", "Barcode", typeof(System.String), false, false, false, true, (int)AssetFieldIndex.Barcode, 50, 0, 0);
			this.AddElementFieldInfo("AssetEntity", "Description", typeof(System.String), false, false, false, true, (int)AssetFieldIndex.Description, 100, 0, 0);
			this.AddElementFieldInfo("AssetEntity", "SerialNumber", typeof(System.String), false, false, false, true, (int)AssetFieldIndex.SerialNumber, 50, 0, 0);
			// AssetTypeID, AssetStatusID and LocationID are flagged as foreign keys and as
			// nullable (false, true, false, true), so each of these references may be left unset.
			this.AddElementFieldInfo("AssetEntity", "AssetTypeID", typeof(System.Int32), false, true, false, true, (int)AssetFieldIndex.AssetTypeID, 0, 0, 10);
			this.AddElementFieldInfo("AssetEntity", "AssetStatusID", typeof(System.Int32), false, true, false, true, (int)AssetFieldIndex.AssetStatusID, 0, 0, 10);
			this.AddElementFieldInfo("AssetEntity", "LocationID", typeof(System.Int32), false, true, false, true, (int)AssetFieldIndex.LocationID, 0, 0, 10);
			// Apart from the key, the two Boolean fields are the only Asset columns registered as
			// non-nullable. Both use length 2 with zero scale and precision.
			this.AddElementFieldInfo("AssetEntity", "IsInPossession", typeof(System.Boolean), false, false, false, false, (int)AssetFieldIndex.IsInPossession, 2, 0, 0);
			this.AddElementFieldInfo("AssetEntity", "IsLoaner", typeof(System.Boolean), false, false, false, false, (int)AssetFieldIndex.IsLoaner, 2, 0, 0);
			// Notes is given length 536870911. The same length is used for the other large text
			// columns registered here: history notes, exception message and stack trace, person
			// notes, settings value and description, and ticket notes.
			this.AddElementFieldInfo("AssetEntity", "Notes", typeof(System.String), false, false, false, true, (int)AssetFieldIndex.Notes, 536870911, 0, 0);
		}

		/// <summary>Inits AssetHistoryEntity's FieldInfo objects</summary>
		private void InitAssetHistoryEntityInfos()
		{
			// Each field's index comes from the AssetHistoryFieldIndex enum cast to int, not from
			// the order of these lines, so reordering the calls leaves the indexes unchanged.
			this.AddElementFieldInfo("AssetHistoryEntity", "AssetHistoryID", typeof(System.Int32), true, false, true, false, (int)AssetHistoryFieldIndex.AssetHistoryID, 0, 0, 10);
			// AssetID, CheckedOutTo, CheckedOutBy and CheckedInBy are all registered as nullable
			// Int32 foreign keys.
			this.AddElementFieldInfo("AssetHistoryEntity", "AssetID", typeof(System.Int32), false, true, false, true, (int)AssetHistoryFieldIndex.AssetID, 0, 0, 10);
			this.AddElementFieldInfo("AssetHistoryEntity", "CheckedOutTo", typeof(System.Int32), false, true, false, true, (int)AssetHistoryFieldIndex.CheckedOutTo, 0, 0, 10);
			// DateTime fields pass zero for length, scale and precision. FromDate and ToDate are
			// both nullable, so a history row may be stored without either date.
			this.AddElementFieldInfo("AssetHistoryEntity", "FromDate", typeof(System.DateTime), false, false, false, true, (int)AssetHistoryFieldIndex.FromDate, 0, 0, 0);
			this.AddElementFieldInfo("AssetHistoryEntity", "ToDate", typeof(System.DateTime), false, false, false, true, (int)AssetHistoryFieldIndex.ToDate, 0, 0, 0);
			this.AddElementFieldInfo("AssetHistoryEntity", "CheckedOutBy", typeof(System.Int32), false, true, false, true, (int)AssetHistoryFieldIndex.CheckedOutBy, 0, 0, 10);
			this.AddElementFieldInfo("AssetHistoryEntity", "CheckoutNotes", typeof(System.String), false, false, false, true, (int)AssetHistoryFieldIndex.CheckoutNotes, 536870911, 0, 0);
			this.AddElementFieldInfo("AssetHistoryEntity", "CheckedInBy", typeof(System.Int32), false, true, false, true, (int)AssetHistoryFieldIndex.CheckedInBy, 0, 0, 10);
			this.AddElementFieldInfo("AssetHistoryEntity", "CheckinNotes", typeof(System.String), false, false, false, true, (int)AssetHistoryFieldIndex.CheckinNotes, 536870911, 0, 0);
		}

		/// <summary>Inits ExceptionsEntity's FieldInfo objects</summary>
		private void InitExceptionsEntityInfos()
		{
			// ExceptionsEntity has no foreign keys. Apart from its key, every field is nullable,
			// including the LastMod and Inserted columns.
			this.AddElementFieldInfo("ExceptionsEntity", "ExceptionId", typeof(System.Int32), true, false, true, false, (int)ExceptionsFieldIndex.ExceptionId, 0, 0, 10);
			this.AddElementFieldInfo("ExceptionsEntity", "ExceptionDate", typeof(System.DateTime), false, false, false, true, (int)ExceptionsFieldIndex.ExceptionDate, 0, 0, 0);
			this.AddElementFieldInfo("ExceptionsEntity", "Message", typeof(System.String), false, false, false, true, (int)ExceptionsFieldIndex.Message, 536870911, 0, 0);
			// Source is limited to 255 characters, between the 50 used for the two By columns and
			// the large length used for Message and StackTrace.
			this.AddElementFieldInfo("ExceptionsEntity", "Source", typeof(System.String), false, false, false, true, (int)ExceptionsFieldIndex.Source, 255, 0, 0);
			this.AddElementFieldInfo("ExceptionsEntity", "StackTrace", typeof(System.String), false, false, false, true, (int)ExceptionsFieldIndex.StackTrace, 536870911, 0, 0);
			this.AddElementFieldInfo("ExceptionsEntity", "LastModBy", typeof(System.String), false, false, false, true, (int)ExceptionsFieldIndex.LastModBy, 50, 0, 0);
			this.AddElementFieldInfo("ExceptionsEntity", "LastModDate", typeof(System.DateTime), false, false, false, true, (int)ExceptionsFieldIndex.LastModDate, 0, 0, 0);
			this.AddElementFieldInfo("ExceptionsEntity", "InsertedBy", typeof(System.String), false, false, false, true, (int)ExceptionsFieldIndex.InsertedBy, 50, 0, 0);
			this.AddElementFieldInfo("ExceptionsEntity", "InsertedDate", typeof(System.DateTime), false, false, false, true, (int)ExceptionsFieldIndex.InsertedDate, 0, 0, 0);
		}

		/// <summary>Inits LookupAssetStatusEntity's FieldInfo objects</summary>
		private void InitLookupAssetStatusEntityInfos()
		{
			// The six Lookup entities share one layout: a read-only, non-null Int32 key, a
			// nullable Description string of length 50 and a nullable Int32 Sort with precision
			// 10.
			this.AddElementFieldInfo("LookupAssetStatusEntity", "AssetStatusID", typeof(System.Int32), true, false, true, false, (int)LookupAssetStatusFieldIndex.AssetStatusID, 0, 0, 10);
			this.AddElementFieldInfo("LookupAssetStatusEntity", "Description", typeof(System.String), false, false, false, true, (int)LookupAssetStatusFieldIndex.Description, 50, 0, 0);
			this.AddElementFieldInfo("LookupAssetStatusEntity", "Sort", typeof(System.Int32), false, false, false, true, (int)LookupAssetStatusFieldIndex.Sort, 0, 0, 10);
		}

		/// <summary>Inits LookupAssetTypeEntity's FieldInfo objects</summary>
		private void InitLookupAssetTypeEntityInfos()
		{
			// The layout is the same as LookupAssetStatusEntity; only the entity name, key field
			// name and index enum differ.
			this.AddElementFieldInfo("LookupAssetTypeEntity", "AssetTypeID", typeof(System.Int32), true, false, true, false, (int)LookupAssetTypeFieldIndex.AssetTypeID, 0, 0, 10);
			this.AddElementFieldInfo("LookupAssetTypeEntity", "Description", typeof(System.String), false, false, false, true, (int)LookupAssetTypeFieldIndex.Description, 50, 0, 0);
			this.AddElementFieldInfo("LookupAssetTypeEntity", "Sort", typeof(System.Int32), false, false, false, true, (int)LookupAssetTypeFieldIndex.Sort, 0, 0, 10);
		}

		/// <summary>Inits LookupGroupTypeEntity's FieldInfo objects</summary>
		private void InitLookupGroupTypeEntityInfos()
		{
			// The key is named GroupTypeID, the same name PersonEntity uses for its one foreign
			// key.
			this.AddElementFieldInfo("LookupGroupTypeEntity", "GroupTypeID", typeof(System.Int32), true, false, true, false, (int)LookupGroupTypeFieldIndex.GroupTypeID, 0, 0, 10);
			this.AddElementFieldInfo("LookupGroupTypeEntity", "Description", typeof(System.String), false, false, false, true, (int)LookupGroupTypeFieldIndex.Description, 50, 0, 0);
			this.AddElementFieldInfo("LookupGroupTypeEntity", "Sort", typeof(System.Int32), false, false, false, true, (int)LookupGroupTypeFieldIndex.Sort, 0, 0, 10);
		}

		/// <summary>Inits LookupLocationEntity's FieldInfo objects</summary>
		private void InitLookupLocationEntityInfos()
		{
			// The key is named LocationID, the same name AssetEntity uses for one of its foreign
			// keys.
			this.AddElementFieldInfo("LookupLocationEntity", "LocationID", typeof(System.Int32), true, false, true, false, (int)LookupLocationFieldIndex.LocationID, 0, 0, 10);
			this.AddElementFieldInfo("LookupLocationEntity", "Description", typeof(System.String), false, false, false, true, (int)LookupLocationFieldIndex.Description, 50, 0, 0);
			this.AddElementFieldInfo("LookupLocationEntity", "Sort", typeof(System.Int32), false, false, false, true, (int)LookupLocationFieldIndex.Sort, 0, 0, 10);
		}

		/// <summary>Inits LookupTicketStatusEntity's FieldInfo objects</summary>
		private void InitLookupTicketStatusEntityInfos()
		{
			// The key is named TicketStatusID, the same name TicketEntity flags as a foreign key.
			this.AddElementFieldInfo("LookupTicketStatusEntity", "TicketStatusID", typeof(System.Int32), true, false, true, false, (int)LookupTicketStatusFieldIndex.TicketStatusID, 0, 0, 10);
			this.AddElementFieldInfo("LookupTicketStatusEntity", "Description", typeof(System.String), false, false, false, true, (int)LookupTicketStatusFieldIndex.Description, 50, 0, 0);
			this.AddElementFieldInfo("LookupTicketStatusEntity", "Sort", typeof(System.Int32), false, false, false, true, (int)LookupTicketStatusFieldIndex.Sort, 0, 0, 10);
		}

		/// <summary>Inits LookupTicketTypeEntity's FieldInfo objects</summary>
		private void InitLookupTicketTypeEntityInfos()
		{
			// This is the last of the six Lookup registrations; its key name TicketTypeID also
			// appears as a foreign key on TicketEntity.
			this.AddElementFieldInfo("LookupTicketTypeEntity", "TicketTypeID", typeof(System.Int32), true, false, true, false, (int)LookupTicketTypeFieldIndex.TicketTypeID, 0, 0, 10);
			this.AddElementFieldInfo("LookupTicketTypeEntity", "Description", typeof(System.String), false, false, false, true, (int)LookupTicketTypeFieldIndex.Description, 50, 0, 0);
			this.AddElementFieldInfo("LookupTicketTypeEntity", "Sort", typeof(System.Int32), false, false, false, true, (int)LookupTicketTypeFieldIndex.Sort, 0, 0, 10);
		}

		/// <summary>Inits PersonEntity's FieldInfo objects</summary>
		private void InitPersonEntityInfos()
		{
			// Person string lengths vary by column: 50 for Barcode and Email, 25 for each name
			// part, and the large length for Notes.
			this.AddElementFieldInfo("PersonEntity", "PersonID", typeof(System.Int32), true, false, true, false, (int)PersonFieldIndex.PersonID, 0, 0, 10);
			this.AddElementFieldInfo("PersonEntity", "Barcode", typeof(System.String), false, false, false, true, (int)PersonFieldIndex.Barcode, 50, 0, 0);
			this.AddElementFieldInfo("PersonEntity", "FirstName", typeof(System.String), false, false, false, true, (int)PersonFieldIndex.FirstName, 25, 0, 0);
			this.AddElementFieldInfo("PersonEntity", "LastName", typeof(System.String), false, false, false, true, (int)PersonFieldIndex.LastName, 25, 0, 0);
			// GroupTypeID is the only field on PersonEntity flagged as a foreign key.
			this.AddElementFieldInfo("PersonEntity", "GroupTypeID", typeof(System.Int32), false, true, false, true, (int)PersonFieldIndex.GroupTypeID, 0, 0, 10);
			this.AddElementFieldInfo("PersonEntity", "Email", typeof(System.String), false, false, false, true, (int)PersonFieldIndex.Email, 50, 0, 0);
			// IsActive, like every Boolean field in this file, is registered as non-nullable.
			this.AddElementFieldInfo("PersonEntity", "IsActive", typeof(System.Boolean), false, false, false, false, (int)PersonFieldIndex.IsActive, 2, 0, 0);
			this.AddElementFieldInfo("PersonEntity", "Notes", typeof(System.String), false, false, false, true, (int)PersonFieldIndex.Notes, 536870911, 0, 0);
		}

		/// <summary>Inits ReportCategoryEntity's FieldInfo objects</summary>
		private void InitReportCategoryEntityInfos()
		{
			// ReportCategoryEntity has only two fields, and its text column is named
			// CategoryDescription rather than Description.
			this.AddElementFieldInfo("ReportCategoryEntity", "ReportCategoryID", typeof(System.Int32), true, false, true, false, (int)ReportCategoryFieldIndex.ReportCategoryID, 0, 0, 10);
			this.AddElementFieldInfo("ReportCategoryEntity", "CategoryDescription", typeof(System.String), false, false, false, true, (int)ReportCategoryFieldIndex.CategoryDescription, 50, 0, 0);
		}

		/// <summary>Inits ReportParametersEntity's FieldInfo objects</summary>
		private void InitReportParametersEntityInfos()
		{
			this.AddElementFieldInfo("ReportParametersEntity", "ParameterID", typeof(System.Int32), true, false, false, true, (int)ReportParametersFieldIndex.ParameterID, 0, 0, 10);
			// ReportID is the only field of this entity flagged as a foreign key. SubReportID is a
			// nullable Int32 without that flag, even though ReportSubsEntity uses the same name
			// for its key.
			this.AddElementFieldInfo("ReportParametersEntity", "ReportID", typeof(System.Int32), false, true, false, true, (int)ReportParametersFieldIndex.ReportID, 0, 0, 10);
			this.AddElementFieldInfo("ReportParametersEntity", "SubReportID", typeof(System.Int32), false, false, false, true, (int)ReportParametersFieldIndex.SubReportID, 0, 0, 10);
			this.AddElementFieldInfo("ReportParametersEntity", "OrderParam", typeof(System.Int32), false, false, false, true, (int)ReportParametersFieldIndex.OrderParam, 0, 0, 10);
			this.AddElementFieldInfo("ReportParametersEntity", "ParameterName", typeof(System.String), false, false, false, true, (int)ReportParametersFieldIndex.ParameterName, 50, 0, 0);
			this.AddElementFieldInfo("ReportParametersEntity", "FormObjectName", typeof(System.String), false, false, false, true, (int)ReportParametersFieldIndex.FormObjectName, 50, 0, 0);
			this.AddElementFieldInfo("ReportParametersEntity", "ParameterType", typeof(System.String), false, false, false, true, (int)ReportParametersFieldIndex.ParameterType, 50, 0, 0);
			this.AddElementFieldInfo("ReportParametersEntity", "CrystalParamNo", typeof(System.Int32), false, false, false, true, (int)ReportParametersFieldIndex.CrystalParamNo, 0, 0, 10);
			// IsRequired is the only field of this entity registered as non-nullable.
			this.AddElementFieldInfo("ReportParametersEntity", "IsRequired", typeof(System.Boolean), false, false, false, false, (int)ReportParametersFieldIndex.IsRequired, 2, 0, 0);
			this.AddElementFieldInfo("ReportParametersEntity", "DataSource", typeof(System.String), false, false, false, true, (int)ReportParametersFieldIndex.DataSource, 100, 0, 0);
			this.AddElementFieldInfo("ReportParametersEntity", "ValueMember", typeof(System.String), false, false, false, true, (int)ReportParametersFieldIndex.ValueMember, 100, 0, 0);
			this.AddElementFieldInfo("ReportParametersEntity", "DisplayMember", typeof(System.String), false, false, false, true, (int)ReportParametersFieldIndex.DisplayMember, 100, 0, 0);
		}

		/// <summary>Inits ReportsEntity's FieldInfo objects</summary>
		private void InitReportsEntityInfos()
		{
			this.AddElementFieldInfo("ReportsEntity", "ReportID", typeof(System.Int32), true, false, true, false, (int)ReportsFieldIndex.ReportID, 0, 0, 10);
			// CategoryID is registered without the foreign-key flag, so nothing in these arguments
			// marks it as a reference to ReportCategoryEntity's key.
			this.AddElementFieldInfo("ReportsEntity", "CategoryID", typeof(System.Int32), false, false, false, true, (int)ReportsFieldIndex.CategoryID, 0, 0, 10);
			this.AddElementFieldInfo("ReportsEntity", "ReportName", typeof(System.String), false, false, false, true, (int)ReportsFieldIndex.ReportName, 100, 0, 0);
			this.AddElementFieldInfo("ReportsEntity", "FileName", typeof(System.String), false, false, false, true, (int)ReportsFieldIndex.FileName, 50, 0, 0);
			this.AddElementFieldInfo("ReportsEntity", "LongDesciption", typeof(System.String), false, false, false, true, (int)ReportsFieldIndex.LongDesciption, 255, 0, 0);
			this.AddElementFieldInfo("ReportsEntity", "CriteriaPage", typeof(System.String), false, false, false, true, (int)ReportsFieldIndex.CriteriaPage, 255, 0, 0);
			this.AddElementFieldInfo("ReportsEntity", "CustomMethod", typeof(System.String), false, false, false, true, (int)ReportsFieldIndex.CustomMethod, 255, 0, 0);
			// Client is a nullable Int32 with precision 10 and, like CategoryID, carries no
			// foreign-key flag.
			this.AddElementFieldInfo("ReportsEntity", "Client", typeof(System.Int32), false, false, false, true, (int)ReportsFieldIndex.Client, 0, 0, 10);
			this.AddElementFieldInfo("ReportsEntity", "DataSource", typeof(System.String), false, false, false, true, (int)ReportsFieldIndex.DataSource, 100, 0, 0);
		}

		/// <summary>Inits ReportSubsEntity's FieldInfo objects</summary>
		private void InitReportSubsEntityInfos()
		{
			// ReportSubsEntity has a read-only SubReportID key and flags ReportID as a nullable
			// foreign key. OrderSub and Filename are ordinary nullable fields.
			this.AddElementFieldInfo("ReportSubsEntity", "SubReportID", typeof(System.Int32), true, false, true, false, (int)ReportSubsFieldIndex.SubReportID, 0, 0, 10);
			this.AddElementFieldInfo("ReportSubsEntity", "ReportID", typeof(System.Int32), false, true, false, true, (int)ReportSubsFieldIndex.ReportID, 0, 0, 10);
			this.AddElementFieldInfo("ReportSubsEntity", "OrderSub", typeof(System.Int32), false, false, false, true, (int)ReportSubsFieldIndex.OrderSub, 0, 0, 10);
			this.AddElementFieldInfo("ReportSubsEntity", "Filename", typeof(System.String), false, false, false, true, (int)ReportSubsFieldIndex.Filename, 50, 0, 0);
		}

		/// <summary>Inits SettingsEntity's FieldInfo objects</summary>
		private void InitSettingsEntityInfos()
		{
			// Type and Key are 50-character strings and Setting allows 100, while Value and
			// Description take the large text length.
			this.AddElementFieldInfo("SettingsEntity", "ID", typeof(System.Int32), true, false, true, false, (int)SettingsFieldIndex.ID, 0, 0, 10);
			this.AddElementFieldInfo("SettingsEntity", "Type", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.Type, 50, 0, 0);
			this.AddElementFieldInfo("SettingsEntity", "Key", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.Key, 50, 0, 0);
			this.AddElementFieldInfo("SettingsEntity", "Setting", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.Setting, 100, 0, 0);
			this.AddElementFieldInfo("SettingsEntity", "Value", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.Value, 536870911, 0, 0);
			this.AddElementFieldInfo("SettingsEntity", "Description", typeof(System.String), false, false, false, true, (int)SettingsFieldIndex.Description, 536870911, 0, 0);
			// Editable is the only Settings field besides the key that is registered as
			// non-nullable.
			this.AddElementFieldInfo("SettingsEntity", "Editable", typeof(System.Boolean), false, false, false, false, (int)SettingsFieldIndex.Editable, 2, 0, 0);
		}

		/// <summary>Inits TicketEntity's FieldInfo objects</summary>
		private void InitTicketEntityInfos()
		{
			// TicketEntity has the most foreign keys in this file: AssetID, SubmittedBy,
			// TicketTypeID, TicketStatusID and ServicedBy, all nullable Int32 fields.
			this.AddElementFieldInfo("TicketEntity", "TicketID", typeof(System.Int32), true, false, true, false, (int)TicketFieldIndex.TicketID, 0, 0, 10);
			this.AddElementFieldInfo("TicketEntity", "AssetID", typeof(System.Int32), false, true, false, true, (int)TicketFieldIndex.AssetID, 0, 0, 10);
			this.AddElementFieldInfo("TicketEntity", "SubmittedBy", typeof(System.Int32), false, true, false, true, (int)TicketFieldIndex.SubmittedBy, 0, 0, 10);
			this.AddElementFieldInfo("TicketEntity", "TicketTypeID", typeof(System.Int32), false, true, false, true, (int)TicketFieldIndex.TicketTypeID, 0, 0, 10);
			this.AddElementFieldInfo("TicketEntity", "Description", typeof(System.String), false, false, false, true, (int)TicketFieldIndex.Description, 100, 0, 0);
			this.AddElementFieldInfo("TicketEntity", "TicketStatusID", typeof(System.Int32), false, true, false, true, (int)TicketFieldIndex.TicketStatusID, 0, 0, 10);
			// StartDate, EndDate and EstCompletionDate are all nullable, so a ticket row may have
			// none of its dates set.
			this.AddElementFieldInfo("TicketEntity", "StartDate", typeof(System.DateTime), false, false, false, true, (int)TicketFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("TicketEntity", "EndDate", typeof(System.DateTime), false, false, false, true, (int)TicketFieldIndex.EndDate, 0, 0, 0);
			this.AddElementFieldInfo("TicketEntity", "EstCompletionDate", typeof(System.DateTime), false, false, false, true, (int)TicketFieldIndex.EstCompletionDate, 0, 0, 0);
			this.AddElementFieldInfo("TicketEntity", "ServicedBy", typeof(System.Int32), false, true, false, true, (int)TicketFieldIndex.ServicedBy, 0, 0, 10);
			// Notes is the last field registered. Once InitTicketEntityInfos returns, Init moves
			// on to ConstructElementFieldStructures.
			this.AddElementFieldInfo("TicketEntity", "Notes", typeof(System.String), false, false, false, true, (int)TicketFieldIndex.Notes, 536870911, 0, 0);
		}

	}
}
