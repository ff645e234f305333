/*
 * Builds the field set for an entity, either from an EntityType value or from an entity name
 * string, by handing the lookup to a shared field info provider. CreateEntityFieldsObject turns
 * the enum into the provider's name key and also passes the inheritance and persistence providers,
 * so the result is a full IEntityFields object. CreateFields goes straight to the provider by name
 * and returns a bare array of field objects, without inheritance info. The class has only static
 * members and a private constructor, so it is never instantiated.
 */
using System;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.FactoryClasses
{
	/// <summary>Factory class to produce IEntityFields objects for entities</summary>
	public class EntityFieldsFactory
	{
		/// <summary>CTor, made private</summary>
		private EntityFieldsFactory()
		{
		}

		/// <summary>Creates a new IEntityFields object for the entity which type was passed</summary>
		/// <param name="relatedEntityType">Type of the related entity.</param>
		/// <returns>EntityFields object for the type specified.</returns>
		public static IEntityFields CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// Stays null for any enum value the switch below does not list, so callers must handle
			// a null result.
			IEntityFields toReturn = null;
			IInheritanceInfoProvider inheritanceInfoProvider = InheritanceInfoProviderSingleton.GetInstance();
			// FieldInfoProviderSingleton builds its instance once, in its static constructor, so
			// every call here uses the same provider object.
			IFieldInfoProvider fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();
			IPersistenceInfoProvider persistenceInfoProvider = PersistenceInfoProviderSingleton.GetInstance();
			
			// Each case passes the provider a string key that repeats the enum member's name, for
			// example EntityType.TicketEntity becomes "TicketEntity". A new entity type needs its
			// own case with the matching string, or it falls through to default.
			switch(relatedEntityType)
			{
				case EntityType.AssetEntity:		// AssetEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "AssetEntity");
					break;
				case EntityType.AssetHistoryEntity:		// AssetHistoryEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "AssetHistoryEntity");
					break;
				case EntityType.ExceptionsEntity:		// ExceptionsEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "ExceptionsEntity");
					break;
				case EntityType.LookupAssetStatusEntity:		// LookupAssetStatusEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "LookupAssetStatusEntity");
					break;
				case EntityType.LookupAssetTypeEntity:		// LookupAssetTypeEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "LookupAssetTypeEntity");
					break;
				case EntityType.LookupGroupTypeEntity:		// LookupGroupTypeEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "LookupGroupTypeEntity");
					break;
				case EntityType.LookupLocationEntity:		// LookupLocationEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "LookupLocationEntity");
					break;
				case EntityType.LookupTicketStatusEntity:		// LookupTicketStatusEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "LookupTicketStatusEntity");
					break;
				case EntityType.LookupTicketTypeEntity:		// LookupTicketTypeEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "LookupTicketTypeEntity");
					break;
				case EntityType.PersonEntity:		// PersonEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "PersonEntity");
					break;
				case EntityType.ReportCategoryEntity:		// ReportCategoryEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "ReportCategoryEntity");
					break;
				case EntityType.ReportParametersEntity:		// ReportParametersEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "ReportParametersEntity");
					break;
				case EntityType.ReportsEntity:		// ReportsEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "ReportsEntity");
					break;
				case EntityType.ReportSubsEntity:		// ReportSubsEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "ReportSubsEntity");
					break;
				case EntityType.SettingsEntity:		// SettingsEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "SettingsEntity");
					break;
				case EntityType.TicketEntity:		// TicketEntity
					toReturn = fieldInfoProvider.GetEntityFields(inheritanceInfoProvider, persistenceInfoProvider, "TicketEntity");
					break;

				// Covers enum values with no case, such as a member added later without a branch.
				// The method returns null here instead of throwing.
				default:
					toReturn = null;
					break;
			}
			return toReturn;
		}

		/// <summary>Creates the fields collection based on the entity name specified</summary>
		/// <param name="entityName">Name of the entity to produce a collection of fields for</param>
		internal static IEntityFieldCore[] CreateFields(string entityName)
		{
			// Unlike CreateEntityFieldsObject, this path takes no inheritance provider. It trusts
			// the caller to pass a name string the provider knows, because nothing here checks it
			// against EntityType.
			IFieldInfoProvider fieldInfoProvider = FieldInfoProviderSingleton.GetInstance();
			IPersistenceInfoProvider persistenceInfoProvider = PersistenceInfoProviderSingleton.GetInstance();

			// Returns the raw field array for the named entity, not a wrapped IEntityFields
			// collection.
			return fieldInfoProvider.GetEntityFieldsArray(entityName, persistenceInfoProvider);
		}
	}
}
