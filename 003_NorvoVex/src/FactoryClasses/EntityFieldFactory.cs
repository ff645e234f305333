namespace NorvoVex.FactoryClasses
{
	/// <summary>Factory to create new IEntityField objects based on a field index situated in a entity or based on an object name and field name.</summary>
	public class EntityFieldFactory
	{
		/// <summary>Private CTor, no instantiation possible.</summary>
		private EntityFieldFactory()
		{
		}

		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity AssetEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(AssetFieldIndex fieldIndex)
		{
			// The enum value cast to int is the field's position in the info registered under
			// "AssetEntity". The enum order and that registration must stay in step: if a member
			// is inserted or reordered on one side only, this returns a different field's
			// descriptor.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AssetEntity", (int)fieldIndex);
			// The persistence lookup takes the object and field name from the returned field info,
			// not from the "AssetEntity" literal, so the field and its mapping come from the same
			// registration entry. If a field reports a different containing object, this line
			// still pairs it with that object's mapping.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity AssetHistoryEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(AssetHistoryFieldIndex fieldIndex)
		{
			// The int cast relies on AssetHistoryFieldIndex matching the field order registered
			// for "AssetHistoryEntity".
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AssetHistoryEntity", (int)fieldIndex);
			// The name pair is read back from the field info, as in the asset overload, so the
			// mapping matches the field actually found.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity ExceptionsEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(ExceptionsFieldIndex fieldIndex)
		{
			// The string must equal the name under which ExceptionsEntity's fields are registered.
			// A typo is not caught at compile time, only at lookup.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ExceptionsEntity", (int)fieldIndex);
			// A new EntityField is built on each call, so callers get their own instance.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity LookupAssetStatusEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(LookupAssetStatusFieldIndex fieldIndex)
		{
			// The index is only meaningful for LookupAssetStatusEntity. The overload chosen by the
			// enum type keeps it from being applied to another entity.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LookupAssetStatusEntity", (int)fieldIndex);
			// The persistence info is fetched after the field info because its lookup needs that
			// object's names.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity LookupAssetTypeEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(LookupAssetTypeFieldIndex fieldIndex)
		{
			// LookupAssetTypeFieldIndex positions map to the fields registered for
			// "LookupAssetTypeEntity".
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LookupAssetTypeEntity", (int)fieldIndex);
			// The mapping is resolved through the names held by the found field info.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity LookupGroupTypeEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(LookupGroupTypeFieldIndex fieldIndex)
		{
			// Renaming the entity requires changing this literal as well as the registration it
			// refers to.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LookupGroupTypeEntity", (int)fieldIndex);
			// The field info and persistence info are paired through the same name pair.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity LookupLocationEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(LookupLocationFieldIndex fieldIndex)
		{
			// The cast to int assumes the enum's numeric values are the registration positions.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LookupLocationEntity", (int)fieldIndex);
			// The persistence info is keyed by the containing object name and field name from the
			// field info.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity LookupTicketStatusEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(LookupTicketStatusFieldIndex fieldIndex)
		{
			// The entity name literal must match the registration for the ticket status lookup.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LookupTicketStatusEntity", (int)fieldIndex);
			// A fresh field object is built from the shared singleton providers on every call.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity LookupTicketTypeEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(LookupTicketTypeFieldIndex fieldIndex)
		{
			// LookupTicketTypeFieldIndex selects a field by position in "LookupTicketTypeEntity".
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LookupTicketTypeEntity", (int)fieldIndex);
			// The mapping is looked up from the names of the field info found above.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity PersonEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(PersonFieldIndex fieldIndex)
		{
			// The PersonFieldIndex order must match the registered field order for "PersonEntity".
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PersonEntity", (int)fieldIndex);
			// The name pair comes from the field info, so the two lookups refer to the same field.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity ReportCategoryEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(ReportCategoryFieldIndex fieldIndex)
		{
			// The index is resolved against "ReportCategoryEntity" only.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportCategoryEntity", (int)fieldIndex);
			// Each call yields a separate EntityField.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity ReportParametersEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(ReportParametersFieldIndex fieldIndex)
		{
			// The ReportParametersFieldIndex positions must track the registration for
			// "ReportParametersEntity".
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportParametersEntity", (int)fieldIndex);
			// The persistence info is matched by the field info's own names.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity ReportsEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(ReportsFieldIndex fieldIndex)
		{
			// The literal "ReportsEntity" must match the registered name exactly.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportsEntity", (int)fieldIndex);
			// The mapping lookup depends on the field info found above.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity ReportSubsEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(ReportSubsFieldIndex fieldIndex)
		{
			// The ReportSubsFieldIndex order must stay aligned with the "ReportSubsEntity"
			// registration.
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportSubsEntity", (int)fieldIndex);
			// The names are read back from the field info before the persistence lookup.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}

		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity SettingsEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(SettingsFieldIndex fieldIndex)
		{
			// The int cast picks the field by position in "SettingsEntity".
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SettingsEntity", (int)fieldIndex);
			// The field and its mapping are combined into a new object on each call.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the Field with index fieldIndex in the Entity TicketEntity</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(TicketFieldIndex fieldIndex)
		{
			// TicketFieldIndex positions must follow the field order registered for
			// "TicketEntity".
			SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo toReturn = NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TicketEntity", (int)fieldIndex);
			// The mapping is resolved through the containing object and field names of the found
			// field.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(toReturn, NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(toReturn.ContainingObjectName, toReturn.Name));
		}
		
		/// <summary>Creates a new IEntityField object for the given objectName and field name</summary>
		/// <param name="objectName">Name of the object.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>New EntityField object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField Create(string objectName, string fieldName)
		{
			// Unlike the typed overloads, both lookups here use the caller's strings directly, so
			// objectName must be the registered entity name, such as "AssetEntity", and fieldName
			// the registered field name. Nothing here checks them or ties the field info to the
			// persistence info.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(NorvoVex.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName), NorvoVex.HelperClasses.PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(objectName, fieldName));
		}
	}
}
