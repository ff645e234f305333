using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.DaoClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;

namespace NorvoVex.EntityClasses {
	/// <summary>Entity class which represents the entity 'Person'.<br/><br/></summary>
	[Serializable]
	public class PersonEntity : CommonEntityBase
		, ISerializable
		{
		/// <summary>
		/// Three collections of the same AssetHistory type share this name; only the trailing
		/// underscores tell them apart. GetRelationsForField binds "AssetHistory__" to CheckedInBy,
		/// "AssetHistory_" to CheckedOutBy and "AssetHistory" to CheckedOutTo. A rename has to keep
		/// every switch, key and serialization name in this file in step.
		/// </summary>
		private NorvoVex.CollectionClasses.AssetHistoryCollection	_assetHistory__;
		/// <summary>
		/// Each related member has two flags. The "always" flag forces a query on every getter
		/// access. The "already" flag suppresses the query once the member has been loaded, even
		/// when the load returned no rows.
		/// </summary>
		private bool	_alwaysFetchAssetHistory__, _alreadyFetchedAssetHistory__;
		private NorvoVex.CollectionClasses.AssetHistoryCollection	_assetHistory_;
		private bool	_alwaysFetchAssetHistory_, _alreadyFetchedAssetHistory_;
		private NorvoVex.CollectionClasses.AssetHistoryCollection	_assetHistory;
		private bool	_alwaysFetchAssetHistory, _alreadyFetchedAssetHistory;
		/// <summary>
		/// "Ticket_" holds the tickets serviced by this person and "Ticket" holds the tickets
		/// submitted by this person; the relation mapping in GetRelationsForField fixes which is
		/// which.
		/// </summary>
		private NorvoVex.CollectionClasses.TicketCollection	_ticket_;
		private bool	_alwaysFetchTicket_, _alreadyFetchedTicket_;
		private NorvoVex.CollectionClasses.TicketCollection	_ticket;
		private bool	_alwaysFetchTicket, _alreadyFetchedTicket;
		/// <summary>
		/// The asset, ticket status and ticket type collections in this block are read-only views
		/// reached through Ticket or AssetHistory rows. They are loaded with a join filtered on
		/// this PersonID. They are not tracked by GetMemberEntityCollections or handled by
		/// SetRelatedEntity, so saving the graph does not walk them.
		/// </summary>
		private NorvoVex.CollectionClasses.AssetCollection _assetCollectionViaTicket;
		private bool	_alwaysFetchAssetCollectionViaTicket, _alreadyFetchedAssetCollectionViaTicket;
		/// <summary>
		/// The trailing underscore here follows the same rule as the ticket collection names: this
		/// view goes through ServicedBy, while the one without it goes through SubmittedBy.
		/// </summary>
		private NorvoVex.CollectionClasses.AssetCollection _assetCollectionViaTicket_;
		private bool	_alwaysFetchAssetCollectionViaTicket_, _alreadyFetchedAssetCollectionViaTicket_;
		/// <summary>
		/// Of the three asset views through AssetHistory, "__" goes through CheckedInBy, the
		/// unsuffixed one through CheckedOutTo and "_" through CheckedOutBy.
		/// </summary>
		private NorvoVex.CollectionClasses.AssetCollection _assetCollectionViaAssetHistory__;
		private bool	_alwaysFetchAssetCollectionViaAssetHistory__, _alreadyFetchedAssetCollectionViaAssetHistory__;
		private NorvoVex.CollectionClasses.AssetCollection _assetCollectionViaAssetHistory;
		private bool	_alwaysFetchAssetCollectionViaAssetHistory, _alreadyFetchedAssetCollectionViaAssetHistory;
		private NorvoVex.CollectionClasses.AssetCollection _assetCollectionViaAssetHistory_;
		private bool	_alwaysFetchAssetCollectionViaAssetHistory_, _alreadyFetchedAssetCollectionViaAssetHistory_;
		/// <summary>
		/// In the status and type views, the names with a trailing underscore join through
		/// ServicedBy and the plain names join through SubmittedBy.
		/// </summary>
		private NorvoVex.CollectionClasses.LookupTicketStatusCollection _lookupTicketStatusCollectionViaTicket_;
		private bool	_alwaysFetchLookupTicketStatusCollectionViaTicket_, _alreadyFetchedLookupTicketStatusCollectionViaTicket_;
		private NorvoVex.CollectionClasses.LookupTicketStatusCollection _lookupTicketStatusCollectionViaTicket;
		private bool	_alwaysFetchLookupTicketStatusCollectionViaTicket, _alreadyFetchedLookupTicketStatusCollectionViaTicket;
		private NorvoVex.CollectionClasses.LookupTicketTypeCollection _lookupTicketTypeCollectionViaTicket_;
		private bool	_alwaysFetchLookupTicketTypeCollectionViaTicket_, _alreadyFetchedLookupTicketTypeCollectionViaTicket_;
		private NorvoVex.CollectionClasses.LookupTicketTypeCollection _lookupTicketTypeCollectionViaTicket;
		private bool	_alwaysFetchLookupTicketTypeCollectionViaTicket, _alreadyFetchedLookupTicketTypeCollectionViaTicket;
		/// <summary>
		/// This is the single many-to-one reference, reached through the GroupTypeID foreign key.
		/// It is the only related member whose flags are tied to a foreign key value, and the only
		/// one that may be null.
		/// </summary>
		private LookupGroupTypeEntity _lookupGroupType;
		/// <summary>
		/// The ReturnsNewIfNotFound flag starts as true in InitClassMembers. With it set, a failed
		/// lazy load leaves an empty new entity instead of null.
		/// </summary>
		private bool	_alwaysFetchLookupGroupType, _alreadyFetchedLookupGroupType, _lookupGroupTypeReturnsNewIfNotFound;

		/// <summary>
		/// These dictionaries are static, so every PersonEntity and every thread shares one
		/// instance. They are filled once by the static constructor, and a caller that mutates them
		/// changes the result for everyone.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The static constructor guarantees that the custom property dictionaries exist before any
		/// instance or any static accessor such as CustomProperties reads them.
		/// </summary>
		static PersonEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PersonEntity()
		{
			// A parameterless construction produces an entity marked IsNew with default field
			// values. No database access takes place.
			InitClassEmpty(null);
		}


		/// <summary> CTor</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		public PersonEntity(System.Int32 personID)
		{
			// This constructor queries the database at once. If no row matches personID, the
			// object is still built, but IsNew stays true rather than an exception being thrown.
			InitClassFetch(personID, null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, overrules the general default Prefetch path settings</param>
		public PersonEntity(System.Int32 personID, IPrefetchPath prefetchPathToUse)
		{
			// The prefetch path is applied only to this initial fetch. Later lazy loads go through
			// the GetMulti and GetSingle methods instead.
			InitClassFetch(personID, null, prefetchPathToUse);
		}

		/// <summary> CTor</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <param name="validator">The custom validator object for this PersonEntity</param>
		public PersonEntity(System.Int32 personID, IValidator validator)
		{
			// The validator is assigned before the fetch runs, so it is already in place while the
			// fetched values are loaded.
			InitClassFetch(personID, validator, null);
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected PersonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Every key read here must match a key written in GetObjectData exactly. A missing key
			// makes SerializationInfo throw during deserialization.
			_assetHistory__ = (NorvoVex.CollectionClasses.AssetHistoryCollection)info.GetValue("_assetHistory__", typeof(NorvoVex.CollectionClasses.AssetHistoryCollection));
			_alwaysFetchAssetHistory__ = info.GetBoolean("_alwaysFetchAssetHistory__");
			_alreadyFetchedAssetHistory__ = info.GetBoolean("_alreadyFetchedAssetHistory__");

			_assetHistory_ = (NorvoVex.CollectionClasses.AssetHistoryCollection)info.GetValue("_assetHistory_", typeof(NorvoVex.CollectionClasses.AssetHistoryCollection));
			_alwaysFetchAssetHistory_ = info.GetBoolean("_alwaysFetchAssetHistory_");
			_alreadyFetchedAssetHistory_ = info.GetBoolean("_alreadyFetchedAssetHistory_");

			_assetHistory = (NorvoVex.CollectionClasses.AssetHistoryCollection)info.GetValue("_assetHistory", typeof(NorvoVex.CollectionClasses.AssetHistoryCollection));
			_alwaysFetchAssetHistory = info.GetBoolean("_alwaysFetchAssetHistory");
			_alreadyFetchedAssetHistory = info.GetBoolean("_alreadyFetchedAssetHistory");

			_ticket_ = (NorvoVex.CollectionClasses.TicketCollection)info.GetValue("_ticket_", typeof(NorvoVex.CollectionClasses.TicketCollection));
			_alwaysFetchTicket_ = info.GetBoolean("_alwaysFetchTicket_");
			_alreadyFetchedTicket_ = info.GetBoolean("_alreadyFetchedTicket_");

			_ticket = (NorvoVex.CollectionClasses.TicketCollection)info.GetValue("_ticket", typeof(NorvoVex.CollectionClasses.TicketCollection));
			_alwaysFetchTicket = info.GetBoolean("_alwaysFetchTicket");
			_alreadyFetchedTicket = info.GetBoolean("_alreadyFetchedTicket");
			_assetCollectionViaTicket = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_assetCollectionViaTicket", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAssetCollectionViaTicket = info.GetBoolean("_alwaysFetchAssetCollectionViaTicket");
			_alreadyFetchedAssetCollectionViaTicket = info.GetBoolean("_alreadyFetchedAssetCollectionViaTicket");

			_assetCollectionViaTicket_ = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_assetCollectionViaTicket_", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAssetCollectionViaTicket_ = info.GetBoolean("_alwaysFetchAssetCollectionViaTicket_");
			_alreadyFetchedAssetCollectionViaTicket_ = info.GetBoolean("_alreadyFetchedAssetCollectionViaTicket_");

			_assetCollectionViaAssetHistory__ = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_assetCollectionViaAssetHistory__", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAssetCollectionViaAssetHistory__ = info.GetBoolean("_alwaysFetchAssetCollectionViaAssetHistory__");
			_alreadyFetchedAssetCollectionViaAssetHistory__ = info.GetBoolean("_alreadyFetchedAssetCollectionViaAssetHistory__");

			_assetCollectionViaAssetHistory = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_assetCollectionViaAssetHistory", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAssetCollectionViaAssetHistory = info.GetBoolean("_alwaysFetchAssetCollectionViaAssetHistory");
			_alreadyFetchedAssetCollectionViaAssetHistory = info.GetBoolean("_alreadyFetchedAssetCollectionViaAssetHistory");

			_assetCollectionViaAssetHistory_ = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_assetCollectionViaAssetHistory_", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAssetCollectionViaAssetHistory_ = info.GetBoolean("_alwaysFetchAssetCollectionViaAssetHistory_");
			_alreadyFetchedAssetCollectionViaAssetHistory_ = info.GetBoolean("_alreadyFetchedAssetCollectionViaAssetHistory_");
			_lookupTicketStatusCollectionViaTicket_ = (NorvoVex.CollectionClasses.LookupTicketStatusCollection)info.GetValue("_lookupTicketStatusCollectionViaTicket_", typeof(NorvoVex.CollectionClasses.LookupTicketStatusCollection));
			_alwaysFetchLookupTicketStatusCollectionViaTicket_ = info.GetBoolean("_alwaysFetchLookupTicketStatusCollectionViaTicket_");
			_alreadyFetchedLookupTicketStatusCollectionViaTicket_ = info.GetBoolean("_alreadyFetchedLookupTicketStatusCollectionViaTicket_");

			_lookupTicketStatusCollectionViaTicket = (NorvoVex.CollectionClasses.LookupTicketStatusCollection)info.GetValue("_lookupTicketStatusCollectionViaTicket", typeof(NorvoVex.CollectionClasses.LookupTicketStatusCollection));
			_alwaysFetchLookupTicketStatusCollectionViaTicket = info.GetBoolean("_alwaysFetchLookupTicketStatusCollectionViaTicket");
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = info.GetBoolean("_alreadyFetchedLookupTicketStatusCollectionViaTicket");

			_lookupTicketTypeCollectionViaTicket_ = (NorvoVex.CollectionClasses.LookupTicketTypeCollection)info.GetValue("_lookupTicketTypeCollectionViaTicket_", typeof(NorvoVex.CollectionClasses.LookupTicketTypeCollection));
			_alwaysFetchLookupTicketTypeCollectionViaTicket_ = info.GetBoolean("_alwaysFetchLookupTicketTypeCollectionViaTicket_");
			_alreadyFetchedLookupTicketTypeCollectionViaTicket_ = info.GetBoolean("_alreadyFetchedLookupTicketTypeCollectionViaTicket_");

			_lookupTicketTypeCollectionViaTicket = (NorvoVex.CollectionClasses.LookupTicketTypeCollection)info.GetValue("_lookupTicketTypeCollectionViaTicket", typeof(NorvoVex.CollectionClasses.LookupTicketTypeCollection));
			_alwaysFetchLookupTicketTypeCollectionViaTicket = info.GetBoolean("_alwaysFetchLookupTicketTypeCollectionViaTicket");
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = info.GetBoolean("_alreadyFetchedLookupTicketTypeCollectionViaTicket");
			// The related group entity is restored as a deserialized object graph, so the same
			// instance may also be referenced elsewhere in that graph.
			_lookupGroupType = (LookupGroupTypeEntity)info.GetValue("_lookupGroupType", typeof(LookupGroupTypeEntity));
			// The AfterSave subscription is not carried across serialization, so it is attached
			// again here. Without it, saving the related group entity would no longer notify this
			// entity.
			if(_lookupGroupType!=null)
			{
				_lookupGroupType.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// The three group-type flags are read after the entity itself. Their order within the
			// stream does not matter, because values are looked up by name.
			_lookupGroupTypeReturnsNewIfNotFound = info.GetBoolean("_lookupGroupTypeReturnsNewIfNotFound");
			_alwaysFetchLookupGroupType = info.GetBoolean("_alwaysFetchLookupGroupType");
			_alreadyFetchedLookupGroupType = info.GetBoolean("_alreadyFetchedLookupGroupType");

			// This call must come after every member has been restored, because the base class
			// rebuilds its field and persistence metadata on top of the restored state.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The index arrives as an int from the base class; the cast assumes it is a valid
			// PersonFieldIndex value.
			PersonFieldIndex fieldIndexEnum = (PersonFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				// GroupTypeID is the only foreign key on Person. Changing it invalidates the
				// cached group entity, so that entity is detached with the FK fields left as they
				// are, and the "already fetched" flag is cleared so that the next LookupGroupType
				// read loads the group for the new id.
				case PersonFieldIndex.GroupTypeID:
					DesetupSyncLookupGroupType(true, false);
					_alreadyFetchedLookupGroupType = false;
					break;
				// The other fields are not foreign keys on this entity, so the base class handles
				// them.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Returns the InheritanceInfoProvider instance for this entity.</summary>
		/// <returns>the InheritanceInfoProvider instance for this entity.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		/// <summary>Post read xml fixups.</summary>
		protected override void PostReadXmlFixups()
		{
			// After an XML read, "already fetched" is inferred from contents. A collection that
			// came back empty is treated as not fetched, so its first getter access queries the
			// database again. For example, a person with zero tickets in the XML triggers a ticket
			// query on first use.
			_alreadyFetchedAssetHistory__ = (_assetHistory__.Count > 0);
			_alreadyFetchedAssetHistory_ = (_assetHistory_.Count > 0);
			_alreadyFetchedAssetHistory = (_assetHistory.Count > 0);
			_alreadyFetchedTicket_ = (_ticket_.Count > 0);
			_alreadyFetchedTicket = (_ticket.Count > 0);
			_alreadyFetchedAssetCollectionViaTicket = (_assetCollectionViaTicket.Count > 0);
			_alreadyFetchedAssetCollectionViaTicket_ = (_assetCollectionViaTicket_.Count > 0);
			_alreadyFetchedAssetCollectionViaAssetHistory__ = (_assetCollectionViaAssetHistory__.Count > 0);
			_alreadyFetchedAssetCollectionViaAssetHistory = (_assetCollectionViaAssetHistory.Count > 0);
			_alreadyFetchedAssetCollectionViaAssetHistory_ = (_assetCollectionViaAssetHistory_.Count > 0);
			_alreadyFetchedLookupTicketStatusCollectionViaTicket_ = (_lookupTicketStatusCollectionViaTicket_.Count > 0);
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = (_lookupTicketStatusCollectionViaTicket.Count > 0);
			_alreadyFetchedLookupTicketTypeCollectionViaTicket_ = (_lookupTicketTypeCollectionViaTicket_.Count > 0);
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = (_lookupTicketTypeCollectionViaTicket.Count > 0);
			// For the single reference, presence alone decides the flag. A null group after the
			// read means that GetSingleLookupGroupType will attempt a load.
			_alreadyFetchedLookupGroupType = (_lookupGroupType != null);
		}

		/// <summary>Gets the type of the RelationCollections available in the PersonRelations.GetRelationsForField() factory method.</summary>
		/// <param name="fieldName">Name of the field for which to produce the relations collection.</param>
		/// <returns>RelationCollection instance with the relations the targetFieldName field has.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance method simply forwards to the static version, so both return the same
			// relation sets.
			return PersonEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the type of the RelationCollections available in the PersonRelations.GetRelationsForField() factory method. This is a static method.</summary>
		/// <param name="fieldName">Name of the field for which to produce the relations collection.</param>
		/// <returns>RelationCollection instance with the relations the targetFieldName field has.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// A fresh collection is built on every call, so callers may add to the result without
			// affecting later calls. An unknown field name yields an empty collection instead of
			// an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// The single-relation cases are read by the prefetch path properties with index
				// [0]. Each of those cases must keep exactly one relation first in its list.
				case "LookupGroupType":
					toReturn.Add(PersonEntity.Relations.LookupGroupTypeEntityUsingGroupTypeID);
					break;
				case "AssetHistory__":
					toReturn.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedInBy);
					break;
				case "AssetHistory_":
					toReturn.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutBy);
					break;
				case "AssetHistory":
					toReturn.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutTo);
					break;
				case "Ticket_":
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingServicedBy);
					break;
				case "Ticket":
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy);
					break;
				case "AssetCollectionViaTicket":
					// The two-hop cases alias Person as "PersonEntity__" and the intermediate
					// table as "Ticket_" or "AssetHistory_". The GetMulti filters compare PersonID
					// under "PersonEntity__", and the prefetch paths alias the intermediate side
					// the same way. Changing an alias here without the matching filter or prefetch
					// path leaves the predicate unbound to the join.
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "PersonEntity__", "Ticket_", JoinHint.None);
					// The second hop leaves the end entity unaliased by passing string.Empty, so
					// the fetched Asset rows carry their plain table name.
					toReturn.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "AssetCollectionViaTicket_":
					// This is the same shape as the submitted-by case, but it goes through
					// ServicedBy, so the asset list covers tickets that this person serviced.
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "PersonEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "AssetCollectionViaAssetHistory__":
					// For the AssetHistory hops the intermediate alias is "AssetHistory_" in all
					// three cases. Only the Person-side relation (CheckedInBy, CheckedOutTo or
					// CheckedOutBy) differs.
					toReturn.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedInBy, "PersonEntity__", "AssetHistory_", JoinHint.None);
					toReturn.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);
					break;
				case "AssetCollectionViaAssetHistory":
					toReturn.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutTo, "PersonEntity__", "AssetHistory_", JoinHint.None);
					toReturn.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);
					break;
				case "AssetCollectionViaAssetHistory_":
					toReturn.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutBy, "PersonEntity__", "AssetHistory_", JoinHint.None);
					toReturn.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);
					break;
				case "LookupTicketStatusCollectionViaTicket_":
					// Status and type views reuse the "Ticket_" alias. These views join through a
					// many-row ticket table, so a status used by several of this person's tickets
					// can appear in the join more than once. Whether duplicates reach the
					// collection depends on how GetMulti merges rows.
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "PersonEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "LookupTicketStatusCollectionViaTicket":
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "PersonEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "LookupTicketTypeCollectionViaTicket_":
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "PersonEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "LookupTicketTypeCollectionViaTicket":
					toReturn.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "PersonEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
					break;
				// Unknown names fall through with no relations. Callers that index [0] into the
				// result would then fail, so only the names listed above are valid for the
				// prefetch properties.
				default:
					break;
			}
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are rebuilt from scratch, which is safe only because this runs once
			// from the static constructor. Calling it again would replace the shared instances
			// under any reader holding the old ones.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// The entity-level entry is keyed "Description" with an empty value.
			_customProperties.Add("Description", @"");
			// Each field gets its own dictionary instance, so adding a key for one field never
			// leaks into another.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			// The outer keys are the property names of this entity. A field missing here has no
			// entry, so a lookup by its name throws KeyNotFoundException rather than returning
			// empty data.
			_fieldsCustomProperties.Add("PersonID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Barcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("FirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("LastName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("GroupTypeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
		}
		#endregion



		/// <summary>Removes the sync logic for member _lookupGroupType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLookupGroupType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call unhooks the property-changed handler and can tell the group entity to
			// drop its "Person" side. When resetFKFields is true, it also resets GroupTypeID,
			// listed here as the only FK field index of this relation.
			base.PerformDesetupSyncRelatedEntity( _lookupGroupType, new PropertyChangedEventHandler( OnLookupGroupTypePropertyChanged ), "LookupGroupType", Relations.LookupGroupTypeEntityUsingGroupTypeID, true, signalRelatedEntity, "Person", resetFKFields, new int[] { (int)PersonFieldIndex.GroupTypeID } );
			// The reference is cleared after the base call, because that call still needs the old
			// entity in order to unhook it.
			_lookupGroupType = null;
		}

		/// <summary>setups the sync logic for member _lookupGroupType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLookupGroupType(IEntity relatedEntity)
		{
			// Reassigning the same instance is a no-op. This keeps repeated prefetch or callback
			// assignments from detaching and reattaching the same entity and resetting the FK in
			// between.
			if(_lookupGroupType!=relatedEntity)
			{
				// The old group is detached with both signalling and FK reset before the new one
				// is stored. Skipping this would leave the old entity holding a back-reference and
				// its handler still subscribed.
				DesetupSyncLookupGroupType(true, true);
				_lookupGroupType = (LookupGroupTypeEntity)relatedEntity;
				// The empty string array means that no property change on the group entity is
				// forwarded into fields of this entity.
				base.PerformSetupSyncRelatedEntity( _lookupGroupType, new PropertyChangedEventHandler( OnLookupGroupTypePropertyChanged ), "LookupGroupType", Relations.LookupGroupTypeEntityUsingGroupTypeID, true, ref _alreadyFetchedLookupGroupType, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are forwarded to this entity from the entity it is related to.</summary>
		private void OnLookupGroupTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There are no cases, so group property changes currently have no effect here. A case
			// added later runs on every notification from the attached group.
			switch(e.PropertyName) {
				default:
					break;
			}
		}


		/// <summary>Fetches the entity data from the persistent storage using the passed PK values.</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, overrules the general default Prefetch path settings</param>
		/// <param name="contextToUse">Context to use for any data fetch logic</param>
		/// <param name="excludedIncludedFields">The explicitly defined list of fields to exclude/include (depending on the set strategy) of the loaded graph </param>
		/// <returns>true if succeeded, false otherwise</returns>
		private bool Fetch(System.Int32 personID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				// OnFetch and the OnFetchComplete in the finally block always run as a pair, even
				// when the DAO throws. The exception still propagates to the caller.
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				// The PK is written with ForcedCurrentValueWrite before the fetch, because the DAO
				// reads the key from this entity's own fields to build the query.
				this.Fields[(int)PersonFieldIndex.PersonID].ForcedCurrentValueWrite(personID);
				// The entity fills itself in place. It takes part in the current transaction when
				// one is set, and the result is read back from the field state rather than from a
				// return value.
				dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// A missing row is reported as false rather than as an exception. Only the Fetched
				// state counts as success.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Each collection gets its own factory, so replacing EntityFactoryToUse later on one
			// collection does not affect the others.
			_assetHistory__ = new NorvoVex.CollectionClasses.AssetHistoryCollection(new AssetHistoryEntityFactory());
			// The second argument names the property on AssetHistory that points back to Person.
			// Here CheckedInBy maps to "PersonCheckedInBy", matching the relation used for
			// "AssetHistory__" in GetRelationsForField. A mismatch would link added rows to the
			// wrong foreign key.
			_assetHistory__.SetContainingEntityInfo(this, "PersonCheckedInBy");
			_alwaysFetchAssetHistory__ = false;
			_alreadyFetchedAssetHistory__ = false;
			_assetHistory_ = new NorvoVex.CollectionClasses.AssetHistoryCollection(new AssetHistoryEntityFactory());
			// CheckedOutBy maps to "PersonCheckedOutBy" for the "AssetHistory_" collection.
			_assetHistory_.SetContainingEntityInfo(this, "PersonCheckedOutBy");
			_alwaysFetchAssetHistory_ = false;
			_alreadyFetchedAssetHistory_ = false;
			_assetHistory = new NorvoVex.CollectionClasses.AssetHistoryCollection(new AssetHistoryEntityFactory());
			// CheckedOutTo maps to "PersonCheckedOutTo" for the plain "AssetHistory" collection.
			_assetHistory.SetContainingEntityInfo(this, "PersonCheckedOutTo");
			_alwaysFetchAssetHistory = false;
			_alreadyFetchedAssetHistory = false;
			_ticket_ = new NorvoVex.CollectionClasses.TicketCollection(new TicketEntityFactory());
			// "Ticket_" is bound to the ServicedBy side, so a ticket added to this collection gets
			// this person as its servicer.
			_ticket_.SetContainingEntityInfo(this, "PersonServicedBy");
			_alwaysFetchTicket_ = false;
			_alreadyFetchedTicket_ = false;
			_ticket = new NorvoVex.CollectionClasses.TicketCollection(new TicketEntityFactory());
			// "Ticket" is bound to the SubmittedBy side.
			_ticket.SetContainingEntityInfo(this, "PersonSubmittedBy");
			_alwaysFetchTicket = false;
			_alreadyFetchedTicket = false;
			// The view collections get no containing-entity info, so adding an asset to them sets
			// no foreign key on it.
			_assetCollectionViaTicket = new NorvoVex.CollectionClasses.AssetCollection(new AssetEntityFactory());
			_alwaysFetchAssetCollectionViaTicket = false;
			_alreadyFetchedAssetCollectionViaTicket = false;
			_assetCollectionViaTicket_ = new NorvoVex.CollectionClasses.AssetCollection(new AssetEntityFactory());
			_alwaysFetchAssetCollectionViaTicket_ = false;
			_alreadyFetchedAssetCollectionViaTicket_ = false;
			_assetCollectionViaAssetHistory__ = new NorvoVex.CollectionClasses.AssetCollection(new AssetEntityFactory());
			_alwaysFetchAssetCollectionViaAssetHistory__ = false;
			_alreadyFetchedAssetCollectionViaAssetHistory__ = false;
			_assetCollectionViaAssetHistory = new NorvoVex.CollectionClasses.AssetCollection(new AssetEntityFactory());
			_alwaysFetchAssetCollectionViaAssetHistory = false;
			_alreadyFetchedAssetCollectionViaAssetHistory = false;
			_assetCollectionViaAssetHistory_ = new NorvoVex.CollectionClasses.AssetCollection(new AssetEntityFactory());
			_alwaysFetchAssetCollectionViaAssetHistory_ = false;
			_alreadyFetchedAssetCollectionViaAssetHistory_ = false;
			_lookupTicketStatusCollectionViaTicket_ = new NorvoVex.CollectionClasses.LookupTicketStatusCollection(new LookupTicketStatusEntityFactory());
			_alwaysFetchLookupTicketStatusCollectionViaTicket_ = false;
			_alreadyFetchedLookupTicketStatusCollectionViaTicket_ = false;
			_lookupTicketStatusCollectionViaTicket = new NorvoVex.CollectionClasses.LookupTicketStatusCollection(new LookupTicketStatusEntityFactory());
			_alwaysFetchLookupTicketStatusCollectionViaTicket = false;
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = false;
			_lookupTicketTypeCollectionViaTicket_ = new NorvoVex.CollectionClasses.LookupTicketTypeCollection(new LookupTicketTypeEntityFactory());
			_alwaysFetchLookupTicketTypeCollectionViaTicket_ = false;
			_alreadyFetchedLookupTicketTypeCollectionViaTicket_ = false;
			_lookupTicketTypeCollectionViaTicket = new NorvoVex.CollectionClasses.LookupTicketTypeCollection(new LookupTicketTypeEntityFactory());
			_alwaysFetchLookupTicketTypeCollectionViaTicket = false;
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = false;
			// The group reference starts out null and not fetched, so the first LookupGroupType
			// read attempts a load.
			_lookupGroupType = null;
			_lookupGroupTypeReturnsNewIfNotFound = true;
			_alwaysFetchLookupGroupType = false;
			_alreadyFetchedLookupGroupType = false;

			// Dependency injection runs only after every member exists, so injected code may rely
			// on the collections being non-null.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			// This path creates the fields before the members, which is the reverse of
			// InitClassFetch. Both paths finish with members and fields in place before
			// OnInitialized.
			OnInitializing();
			this.Fields = CreateFields();
			// The entity is marked new, so saving it inserts a row rather than updating one.
			this.IsNew = true;
			this.Validator = validatorToUse;

			InitClassMembers();
			OnInitialized();

		}

		///<summary> Creates the Field objects for this entity and returns the Fields object with all Field objects</summary>
		protected virtual IEntityFields CreateFields()
		{
			// The field set comes from the shared factory keyed by the entity type, so the field
			// indexes match PersonFieldIndex.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PersonEntity);
		}

		#region ISerializable member

		/// <summary>Required by the ISerializable interface. Do not delete.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion serializes its related members as null rather than as
			// their contents. The reading constructor then restores null members instead of empty
			// collections.
			info.AddValue("_assetHistory__", (!this.MarkedForDeletion?_assetHistory__:null));
			info.AddValue("_alwaysFetchAssetHistory__", _alwaysFetchAssetHistory__);
			info.AddValue("_alreadyFetchedAssetHistory__", _alreadyFetchedAssetHistory__);

			info.AddValue("_assetHistory_", (!this.MarkedForDeletion?_assetHistory_:null));
			info.AddValue("_alwaysFetchAssetHistory_", _alwaysFetchAssetHistory_);
			info.AddValue("_alreadyFetchedAssetHistory_", _alreadyFetchedAssetHistory_);

			info.AddValue("_assetHistory", (!this.MarkedForDeletion?_assetHistory:null));
			info.AddValue("_alwaysFetchAssetHistory", _alwaysFetchAssetHistory);
			info.AddValue("_alreadyFetchedAssetHistory", _alreadyFetchedAssetHistory);

			info.AddValue("_ticket_", (!this.MarkedForDeletion?_ticket_:null));
			info.AddValue("_alwaysFetchTicket_", _alwaysFetchTicket_);
			info.AddValue("_alreadyFetchedTicket_", _alreadyFetchedTicket_);

			info.AddValue("_ticket", (!this.MarkedForDeletion?_ticket:null));
			info.AddValue("_alwaysFetchTicket", _alwaysFetchTicket);
			info.AddValue("_alreadyFetchedTicket", _alreadyFetchedTicket);
			info.AddValue("_assetCollectionViaTicket", (!this.MarkedForDeletion?_assetCollectionViaTicket:null));
			info.AddValue("_alwaysFetchAssetCollectionViaTicket", _alwaysFetchAssetCollectionViaTicket);
			info.AddValue("_alreadyFetchedAssetCollectionViaTicket", _alreadyFetchedAssetCollectionViaTicket);
			info.AddValue("_assetCollectionViaTicket_", (!this.MarkedForDeletion?_assetCollectionViaTicket_:null));
			info.AddValue("_alwaysFetchAssetCollectionViaTicket_", _alwaysFetchAssetCollectionViaTicket_);
			info.AddValue("_alreadyFetchedAssetCollectionViaTicket_", _alreadyFetchedAssetCollectionViaTicket_);
			info.AddValue("_assetCollectionViaAssetHistory__", (!this.MarkedForDeletion?_assetCollectionViaAssetHistory__:null));
			info.AddValue("_alwaysFetchAssetCollectionViaAssetHistory__", _alwaysFetchAssetCollectionViaAssetHistory__);
			info.AddValue("_alreadyFetchedAssetCollectionViaAssetHistory__", _alreadyFetchedAssetCollectionViaAssetHistory__);
			info.AddValue("_assetCollectionViaAssetHistory", (!this.MarkedForDeletion?_assetCollectionViaAssetHistory:null));
			info.AddValue("_alwaysFetchAssetCollectionViaAssetHistory", _alwaysFetchAssetCollectionViaAssetHistory);
			info.AddValue("_alreadyFetchedAssetCollectionViaAssetHistory", _alreadyFetchedAssetCollectionViaAssetHistory);
			info.AddValue("_assetCollectionViaAssetHistory_", (!this.MarkedForDeletion?_assetCollectionViaAssetHistory_:null));
			info.AddValue("_alwaysFetchAssetCollectionViaAssetHistory_", _alwaysFetchAssetCollectionViaAssetHistory_);
			info.AddValue("_alreadyFetchedAssetCollectionViaAssetHistory_", _alreadyFetchedAssetCollectionViaAssetHistory_);
			info.AddValue("_lookupTicketStatusCollectionViaTicket_", (!this.MarkedForDeletion?_lookupTicketStatusCollectionViaTicket_:null));
			info.AddValue("_alwaysFetchLookupTicketStatusCollectionViaTicket_", _alwaysFetchLookupTicketStatusCollectionViaTicket_);
			info.AddValue("_alreadyFetchedLookupTicketStatusCollectionViaTicket_", _alreadyFetchedLookupTicketStatusCollectionViaTicket_);

			info.AddValue("_lookupTicketStatusCollectionViaTicket", (!this.MarkedForDeletion?_lookupTicketStatusCollectionViaTicket:null));
			info.AddValue("_alwaysFetchLookupTicketStatusCollectionViaTicket", _alwaysFetchLookupTicketStatusCollectionViaTicket);
			info.AddValue("_alreadyFetchedLookupTicketStatusCollectionViaTicket", _alreadyFetchedLookupTicketStatusCollectionViaTicket);
			info.AddValue("_lookupTicketTypeCollectionViaTicket_", (!this.MarkedForDeletion?_lookupTicketTypeCollectionViaTicket_:null));
			info.AddValue("_alwaysFetchLookupTicketTypeCollectionViaTicket_", _alwaysFetchLookupTicketTypeCollectionViaTicket_);
			info.AddValue("_alreadyFetchedLookupTicketTypeCollectionViaTicket_", _alreadyFetchedLookupTicketTypeCollectionViaTicket_);

			info.AddValue("_lookupTicketTypeCollectionViaTicket", (!this.MarkedForDeletion?_lookupTicketTypeCollectionViaTicket:null));
			info.AddValue("_alwaysFetchLookupTicketTypeCollectionViaTicket", _alwaysFetchLookupTicketTypeCollectionViaTicket);
			info.AddValue("_alreadyFetchedLookupTicketTypeCollectionViaTicket", _alreadyFetchedLookupTicketTypeCollectionViaTicket);
			// The group reference follows the same rule as the collections: it is written as null
			// when this entity is marked for deletion.
			info.AddValue("_lookupGroupType", (!this.MarkedForDeletion?_lookupGroupType:null));
			info.AddValue("_lookupGroupTypeReturnsNewIfNotFound", _lookupGroupTypeReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchLookupGroupType", _alwaysFetchLookupGroupType);
			info.AddValue("_alreadyFetchedLookupGroupType", _alreadyFetchedLookupGroupType);

			// The base data is written last. The member keys must stay distinct from whatever
			// names the base class uses, or AddValue throws on the duplicate.
			base.GetObjectData(info, context);
		}
		#endregion



		#region IEntity2 relation related methods
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			// This entry point is used by prefetch fetching. Every case sets the "already fetched"
			// flag before adding, so a prefetch that returns no rows still marks the member as
			// loaded and prevents a lazy query afterwards.
			switch(propertyName)
			{
				case "LookupGroupType":
					_alreadyFetchedLookupGroupType = true;
					// The group is assigned through the public setter, so it goes through the same
					// linking rules as a caller's assignment.
					this.LookupGroupType = (LookupGroupTypeEntity)entity;
					break;
				case "AssetHistory__":
					_alreadyFetchedAssetHistory__ = true;
					// A null entity is accepted and only marks the member as fetched. This is how
					// an empty prefetch result is recorded.
					if(entity!=null)
					{
						// The rows are added through the public property. The flag is set first so
						// that this getter returns the collection without triggering a lazy query
						// in the middle of the prefetch.
						this.AssetHistory__.Add((AssetHistoryEntity)entity);
					}
					break;
				case "AssetHistory_":
					_alreadyFetchedAssetHistory_ = true;
					if(entity!=null)
					{
						this.AssetHistory_.Add((AssetHistoryEntity)entity);
					}
					break;
				case "AssetHistory":
					_alreadyFetchedAssetHistory = true;
					if(entity!=null)
					{
						this.AssetHistory.Add((AssetHistoryEntity)entity);
					}
					break;
				case "Ticket_":
					_alreadyFetchedTicket_ = true;
					if(entity!=null)
					{
						this.Ticket_.Add((TicketEntity)entity);
					}
					break;
				case "Ticket":
					_alreadyFetchedTicket = true;
					if(entity!=null)
					{
						this.Ticket.Add((TicketEntity)entity);
					}
					break;
				// The m:n views are filled here and only here during prefetch. SetRelatedEntity
				// and UnsetRelatedEntity have no cases for them.
				case "AssetCollectionViaTicket":
					_alreadyFetchedAssetCollectionViaTicket = true;
					if(entity!=null)
					{
						this.AssetCollectionViaTicket.Add((AssetEntity)entity);
					}
					break;
				case "AssetCollectionViaTicket_":
					_alreadyFetchedAssetCollectionViaTicket_ = true;
					if(entity!=null)
					{
						this.AssetCollectionViaTicket_.Add((AssetEntity)entity);
					}
					break;
				case "AssetCollectionViaAssetHistory__":
					_alreadyFetchedAssetCollectionViaAssetHistory__ = true;
					if(entity!=null)
					{
						this.AssetCollectionViaAssetHistory__.Add((AssetEntity)entity);
					}
					break;
				case "AssetCollectionViaAssetHistory":
					_alreadyFetchedAssetCollectionViaAssetHistory = true;
					if(entity!=null)
					{
						this.AssetCollectionViaAssetHistory.Add((AssetEntity)entity);
					}
					break;
				case "AssetCollectionViaAssetHistory_":
					_alreadyFetchedAssetCollectionViaAssetHistory_ = true;
					if(entity!=null)
					{
						this.AssetCollectionViaAssetHistory_.Add((AssetEntity)entity);
					}
					break;
				case "LookupTicketStatusCollectionViaTicket_":
					_alreadyFetchedLookupTicketStatusCollectionViaTicket_ = true;
					if(entity!=null)
					{
						this.LookupTicketStatusCollectionViaTicket_.Add((LookupTicketStatusEntity)entity);
					}
					break;
				case "LookupTicketStatusCollectionViaTicket":
					_alreadyFetchedLookupTicketStatusCollectionViaTicket = true;
					if(entity!=null)
					{
						this.LookupTicketStatusCollectionViaTicket.Add((LookupTicketStatusEntity)entity);
					}
					break;
				case "LookupTicketTypeCollectionViaTicket_":
					_alreadyFetchedLookupTicketTypeCollectionViaTicket_ = true;
					if(entity!=null)
					{
						this.LookupTicketTypeCollectionViaTicket_.Add((LookupTicketTypeEntity)entity);
					}
					break;
				case "LookupTicketTypeCollectionViaTicket":
					_alreadyFetchedLookupTicketTypeCollectionViaTicket = true;
					if(entity!=null)
					{
						this.LookupTicketTypeCollectionViaTicket.Add((LookupTicketTypeEntity)entity);
					}
					break;
				default:
					break;
			}
		}
		
		/// <summary>Sets the internal variable which stores the reference to the entity requested using the handler specified. For example,
		/// using property A in entity X which has an m:1 relation to entity Y using FK x, will set entity Y to field X. Property name would be 'A', while entity type would be EntityType.EntityY.
		/// This method is used for datafetch result processing to set prefetched related entities to their target in the graph.</summary>
		/// <param name="relatedEntity">The related entity instance to set to field 'fieldName'</param>
		/// <param name="fieldName">The name of the field to store relatedEntity into</param>
		/// <remarks>Only usable for situations where no additional data post-processing is necessary, like setting the fetched
		/// related entity into the field. For example, for typed view fetches this method is not usable, as post processing
		/// is required after the fetch by the typed view fetch routine. Not for public use.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			// Only the many-to-one reference and the five 1:n collections are handled here. A view
			// name falls through the default branch and the entity is silently ignored.
			switch(fieldName)
			{
				case "LookupGroupType":
					// The sync setup skips the work when the instance is already the one held.
					SetupSyncLookupGroupType(relatedEntity);
					break;
				case "AssetHistory__":
					// The rows are added straight to the backing field, bypassing the getter, so
					// this never starts a lazy load and leaves the "already fetched" flag
					// unchanged.
					_assetHistory__.Add((AssetHistoryEntity)relatedEntity);
					break;
				case "AssetHistory_":
					_assetHistory_.Add((AssetHistoryEntity)relatedEntity);
					break;
				case "AssetHistory":
					_assetHistory.Add((AssetHistoryEntity)relatedEntity);
					break;
				case "Ticket_":
					_ticket_.Add((TicketEntity)relatedEntity);
					break;
				case "Ticket":
					_ticket.Add((TicketEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal variable which stores a reference to the entity specified by the propertyname. For example, if the Id of 
		/// my relatedEntity is relatedEntity, it will set fields which store Id of my relatedEntity, to null; it will remove it from any collection it was
		/// a member of etc.</summary>
		/// <param name="relatedEntity">Entity which has to be removed from the references.</param>
		/// <param name="fieldName">Name of the field which points to that entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the UnsetRelatedEntity on the entity related to relatedEntity, passing this as parameter</param>
		/// <remarks>Method used by Dependency resolving logic. Not to be used directly.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Dependency resolving calls this to break a link from the other side. Unknown names
			// do nothing.
			switch(fieldName)
			{
				case "LookupGroupType":
					// signalRelatedEntity is false because the group entity started this unset.
					// Calling back into it would repeat the unset in a loop. The FK is reset, so
					// GroupTypeID no longer points to the removed group.
					DesetupSyncLookupGroupType(false, true);
					break;
				case "AssetHistory__":
					// The removal honours the caller's signal flag, which lets the removed row
					// clear its own reference to this person as well.
					this.PerformRelatedEntityRemoval(_assetHistory__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AssetHistory_":
					this.PerformRelatedEntityRemoval(_assetHistory_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AssetHistory":
					this.PerformRelatedEntityRemoval(_assetHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ticket_":
					this.PerformRelatedEntityRemoval(_ticket_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ticket":
					this.PerformRelatedEntityRemoval(_ticket, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references, that is, which are first level depending entities.</summary>
		/// <returns>A list of all entities this entity depends on.</returns>
		/// <remarks>Only usable by 2-way backed by an ORM adapter for tracking relationship dependency graphs. Not for public use.</remarks>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			// The list is always empty. Person references no entity that must be saved after it.
			List<IEntity> toReturn = new List<IEntity>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity references, where the PK field of this entity instance equals the FK field of the referenced entities, that is, the list of entities
		/// which defined/specified my existence. If there are no dependent entities, this method returns an empty enumerable.</summary>
		/// <returns>A list of entities this entity is dependent upon</returns>
		/// <remarks>Only usable by 2-way backed by an ORM adapter for tracking relationship dependency graphs. Not for public use.</remarks>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();

			// The group is returned because its row must exist before this person's GroupTypeID
			// can point to it. A null reference simply contributes nothing.
			if(_lookupGroupType!=null)
			{
				toReturn.Add(_lookupGroupType);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This includes one-to-many and many-to-many related entities, as well as
		/// typed-list based referenced entity collections</summary>
		/// <returns>A list with all the IEntityCollection typed objects this object has stored as member variables</returns>
		/// <remarks>Used by UnitOfWork graph analysis.</remarks>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			// Only the five 1:n collections are reported. The m:n views are left out, so a
			// UnitOfWork walking the graph never saves their contents.
			List<IEntityCollection> toReturn = new List<IEntityCollection>();

			toReturn.Add(_assetHistory__);
			toReturn.Add(_assetHistory_);
			toReturn.Add(_assetHistory);
			toReturn.Add(_ticket_);
			toReturn.Add(_ticket);

			return toReturn;
		}
		#endregion


		/// <summary>Fetches the entity data from the persistent storage using the primary key field values as specified in the parameter list. What
		/// entity data is actually fetched depends on the specification in this instance, that is, the PrefetchPathToUse property and the ExcludedIncludedFields</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <returns>True if the fetch succeeded, false if not. When the fetch succeeded but the PK is unknown, the IsNew property will return true</returns>
		public bool FetchUsingPK(System.Int32 personID)
		{
			// These overloads all end in Fetch. An unknown id returns false and leaves IsNew
			// unchanged, because only InitClassFetch recomputes IsNew from the result.
			return FetchUsingPK(personID, null, null, null);
		}

		/// <summary>Fetches the entity data from the persistent storage using the primary key field values as specified in the parameter list. What
		/// entity data is actually fetched depends on the specification in this instance, that is, the PrefetchPathToUse property and the ExcludedIncludedFields</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, overrules the general default Prefetch path settings</param>
		/// <returns>True if the fetch succeeded, false if not. When the fetch succeeded but the PK is unknown, the IsNew property will return true</returns>
		public bool FetchUsingPK(System.Int32 personID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(personID, prefetchPathToUse, null, null);
		}

		/// <summary>Fetches the entity data from the persistent storage using the primary key field values as specified in the parameter list. What
		/// entity data is actually fetched depends on the specification in this instance, that is, the PrefetchPathToUse property and the ExcludedIncludedFields</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, overrules the general default Prefetch path settings</param>
		/// <param name="contextToUse">Context to use for any data fetch logic</param>
		/// <returns>True if the fetch succeeded, false if not. When the fetch succeeded but the PK is unknown, the IsNew property will return true</returns>
		public bool FetchUsingPK(System.Int32 personID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(personID, prefetchPathToUse, contextToUse, null);
		}


		/// <summary>Fetches the entity data from the persistent storage using the primary key field values as specified in the parameter list. What
		/// entity data is actually fetched depends on the specification in this instance, that is, the PrefetchPathToUse property and the ExcludedIncludedFields</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, overrules the general default Prefetch path settings</param>
		/// <param name="contextToUse">Context to use for any data fetch logic</param>
		/// <param name="excludedIncludedFields">The explicitly defined list of fields to exclude/include (depending on the set strategy) of the loaded graph </param>
		/// <returns>True if the fetch succeeded, false if not. When the fetch succeeded but the PK is unknown, the IsNew property will return true</returns>
		public bool FetchUsingPK(System.Int32 personID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(personID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		#region Refetch
		/// <summary>Refetches this entity using its current primary key value.</summary>
		/// <remarks>Any related entities currently in memory are not refetched.</remarks>
		/// <returns>true if the refetch succeeded, false otherwise.</returns>
		public override bool Refetch()
		{
			// Refetch reuses the current PersonID with no prefetch path or context. Related
			// members already loaded stay as they are, with their flags untouched.
			return Fetch(this.PersonID, null, null, null);
		}
		#endregion
		
		/// <summary>Test if the field value for the field specified represents null / not defined. For nullable fields, this means the field value is database NULL, for
		/// non-nullable fields this means the field is a default value, either the CLR default for the field type, or the assigned new value. Only implemented on
		/// non derived fields.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>True if the field's value isn't defined yet, false otherwise</returns>
		/// <remarks>Please note that this method looks at the actual value which is currently stored into the field object as their original value. This means that 
		/// for nullable fields the original value is DBNull.Value, for non-nullable fields this means this method will check if its value is still the value it was
		/// created with (clr default or default value as defined in the model for that field).</remarks>
		public bool TestOriginalFieldValueForNull(PersonFieldIndex fieldIndex)
		{
		    // This reads the field object's IsNull state for the given index.
		    return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Test if the field value for the field specified represents null / not defined. For nullable fields, this means the field value is database NULL, for
		/// non-nullable fields this means the field is a default value, either the CLR default for the field type, or the assigned new value. Only implemented on
		/// non derived fields.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>True if the field's value isn't defined yet, false otherwise</returns>
		/// <remarks>Please note that this method looks at the actual value which is currently stored into the field object as their current value. This means that 
		/// for nullable fields the current value is DBNull.Value, for non-nullable fields this means this method will check if its value is still the value it was
		/// created with (clr default or default value as defined in the model for that field). If the field doesn't have a current value, it will return the
		/// original value. Call only if the passed fieldIndex is valid (between 0 and number of fields - 1)</remarks>
		public bool TestCurrentFieldValueForNull(PersonFieldIndex fieldIndex)
		{
		    // The cast to int assumes fieldIndex is in range. An index outside the field count is
		    // not checked here.
		    return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity. </summary>
		/// <returns>List of all relations for this entity instance.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built for every call.
			return new NorvoVex.RelationClasses.PersonRelations().GetAllRelations();
		}
		
		#region IMultiContainingEntity relation init methods

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory__(bool forceFetch)
		{
			// The overloads pass the collection's current factory, so a factory set earlier
			// through the widest overload stays in effect.
			return GetMultiAssetHistory__(forceFetch, _assetHistory__.EntityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory__(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiAssetHistory__(forceFetch, _assetHistory__.EntityFactoryToUse, filter);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory__ collection if not empty</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory__(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiAssetHistory__(forceFetch, entityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory__ collection if not empty</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory__(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// The query is skipped while serializing, while deserializing and in design mode, so
			// those code paths see the collection as it is. Outside them, the query runs if the
			// collection has never been fetched, on request, or when the "always" flag is set.
			if( ( !_alreadyFetchedAssetHistory__ || forceFetch || _alwaysFetchAssetHistory__) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// The collection joins this entity's transaction only once. Without this, the read
				// would run outside the transaction on a separate connection and could miss
				// uncommitted rows.
				if(base.ParticipatesInTransaction && !_assetHistory__.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetHistory__);
				}

				// embedded inside if, as it can be re-used. 
				_assetHistory__.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetHistory__.EntityFactoryToUse = entityFactoryToUse;
				}
				// The position of "this" in the argument list chooses the foreign key. Here it is
				// the third argument, which stands for CheckedInBy to match "AssetHistory__".
				// Moving it to another position would query a different relation.
				_assetHistory__.GetMultiManyToOne(null, null, this, null, filter);
				// The suppress-clear flag is reset right after the call, so later direct GetMulti
				// calls on the collection clear it as normal.
				_assetHistory__.SuppressClearInGetMulti=false;				
				// The flag is set even when the query returned no rows, so an empty result is
				// cached. Only forceFetch, the "always" flag or setting AlreadyFetched to false
				// make the next call query again.
				_alreadyFetchedAssetHistory__ = true;
			}
			// The same collection instance is always returned, so a caller holding it sees later
			// refetches in place.
			return _assetHistory__;
		}

		
		/// <summary> Sets the collection parameters for the collection for 'AssetHistory__'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetHistory__(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			// These settings persist on the collection and apply to every later GetMulti on it.
			// They do not start a query themselves.
			_assetHistory__.SortClauses = sortClauses;
			_assetHistory__.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory_(bool forceFetch)
		{
			return GetMultiAssetHistory_(forceFetch, _assetHistory_.EntityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory_(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiAssetHistory_(forceFetch, _assetHistory_.EntityFactoryToUse, filter);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory_ collection if not empty</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiAssetHistory_(forceFetch, entityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory_ collection if not empty</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory_(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// The pattern is the same as for "AssetHistory__", but for the CheckedOutBy relation.
			if( ( !_alreadyFetchedAssetHistory_ || forceFetch || _alwaysFetchAssetHistory_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetHistory_.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetHistory_);
				}

				// embedded inside if, as it can be re-used. 
				_assetHistory_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetHistory_.EntityFactoryToUse = entityFactoryToUse;
				}
				// For the CheckedOutBy relation, "this" is the fourth argument.
				_assetHistory_.GetMultiManyToOne(null, null, null, this, filter);
				_assetHistory_.SuppressClearInGetMulti=false;				
				_alreadyFetchedAssetHistory_ = true;
			}
			return _assetHistory_;
		}

		
		/// <summary> Sets the collection parameters for the collection for 'AssetHistory_'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetHistory_(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_assetHistory_.SortClauses = sortClauses;
			_assetHistory_.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch)
		{
			return GetMultiAssetHistory(forceFetch, _assetHistory.EntityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiAssetHistory(forceFetch, _assetHistory.EntityFactoryToUse, filter);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory collection if not empty</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiAssetHistory(forceFetch, entityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetHistoryEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory collection if not empty</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// The pattern is the same again, for the CheckedOutTo relation.
			if( ( !_alreadyFetchedAssetHistory || forceFetch || _alwaysFetchAssetHistory) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetHistory.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetHistory);
				}

				// embedded inside if, as it can be re-used. 
				_assetHistory.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetHistory.EntityFactoryToUse = entityFactoryToUse;
				}
				// For CheckedOutTo, "this" is the second argument.
				_assetHistory.GetMultiManyToOne(null, this, null, null, filter);
				_assetHistory.SuppressClearInGetMulti=false;				
				_alreadyFetchedAssetHistory = true;
			}
			return _assetHistory;
		}

		
		/// <summary> Sets the collection parameters for the collection for 'AssetHistory'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetHistory(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_assetHistory.SortClauses = sortClauses;
			_assetHistory.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket_(bool forceFetch)
		{
			return GetMultiTicket_(forceFetch, _ticket_.EntityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket_(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiTicket_(forceFetch, _ticket_.EntityFactoryToUse, filter);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the ticket_ collection if not empty</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiTicket_(forceFetch, entityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the ticket_ collection if not empty</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public virtual NorvoVex.CollectionClasses.TicketCollection GetMultiTicket_(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// The ticket query follows the same caching and transaction rules as the asset history
			// getters.
			if( ( !_alreadyFetchedTicket_ || forceFetch || _alwaysFetchTicket_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_ticket_.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_ticket_);
				}

				// embedded inside if, as it can be re-used. 
				_ticket_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_ticket_.EntityFactoryToUse = entityFactoryToUse;
				}
				// For ServicedBy, "this" is the fifth of the five entity arguments.
				_ticket_.GetMultiManyToOne(null, null, null, null, this, filter);
				_ticket_.SuppressClearInGetMulti=false;				
				_alreadyFetchedTicket_ = true;
			}
			return _ticket_;
		}

		
		/// <summary> Sets the collection parameters for the collection for 'Ticket_'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersTicket_(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_ticket_.SortClauses = sortClauses;
			_ticket_.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch)
		{
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, filter);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the ticket collection if not empty</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiTicket(forceFetch, entityFactoryToUse, null);
		}

		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'TicketEntity' using a relation of type '1:n'. This operation uses specific filter, sort values and paging parameters to retrieve 
		/// only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the filter is applied to it.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the ticket collection if not empty</param>
		/// <param name="filter">A predicate expression (filter) to apply to the returned elements.</param>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>If no entities are found, it will still return a valid but empty collection.</remarks>
		public virtual NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			if( ( !_alreadyFetchedTicket || forceFetch || _alwaysFetchTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_ticket.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_ticket);
				}

				// embedded inside if, as it can be re-used. 
				_ticket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_ticket.EntityFactoryToUse = entityFactoryToUse;
				}
				// For SubmittedBy, "this" is the fourth of the five entity arguments.
				_ticket.GetMultiManyToOne(null, null, null, this, null, filter);
				_ticket.SuppressClearInGetMulti=false;				
				_alreadyFetchedTicket = true;
			}
			return _ticket;
		}

		
		/// <summary> Sets the collection parameters for the collection for 'Ticket'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersTicket(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_ticket.SortClauses = sortClauses;
			_ticket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaTicket(bool forceFetch)
		{
			return GetMultiAssetCollectionViaTicket(forceFetch, _assetCollectionViaTicket.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the ticket collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			// The m:n getters take no caller filter. The only restriction is the PersonID
			// predicate built below.
			if( ( !_alreadyFetchedAssetCollectionViaTicket || forceFetch || _alwaysFetchAssetCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetCollectionViaTicket.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetCollectionViaTicket);
				}
				// The predicate is rebuilt on each fetch from the current PersonID, so a changed
				// key is used on the next forced fetch. For a new entity the default key is used,
				// so the query is expected to match nothing.
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				// The "PersonEntity__" alias must match the alias GetRelationsForField gives the
				// Person side of this join; otherwise the predicate does not refer to the joined
				// table.
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_assetCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				// The join chain comes from GetRelationsForField with the same name as this
				// member, so the aliases and relation direction are defined in that one switch.
				_assetCollectionViaTicket.GetMulti(excludedPKFilter, GetRelationsForField("AssetCollectionViaTicket"));
				_assetCollectionViaTicket.SuppressClearInGetMulti=false;				
		
				// As with the 1:n getters, an empty result is cached as fetched.
				_alreadyFetchedAssetCollectionViaTicket = true;
			}
			return _assetCollectionViaTicket;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'AssetCollectionViaTicket'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetCollectionViaTicket(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_assetCollectionViaTicket.SortClauses = sortClauses;
			_assetCollectionViaTicket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaTicket_(bool forceFetch)
		{
			return GetMultiAssetCollectionViaTicket_(forceFetch, _assetCollectionViaTicket_.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the ticket_ collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaTicket_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedAssetCollectionViaTicket_ || forceFetch || _alwaysFetchAssetCollectionViaTicket_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetCollectionViaTicket_.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetCollectionViaTicket_);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				// This view uses the same alias rule as the submitted-by asset view, but the join
				// goes through ServicedBy.
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_assetCollectionViaTicket_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetCollectionViaTicket_.EntityFactoryToUse = entityFactoryToUse;
				}
				_assetCollectionViaTicket_.GetMulti(excludedPKFilter, GetRelationsForField("AssetCollectionViaTicket_"));
				_assetCollectionViaTicket_.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedAssetCollectionViaTicket_ = true;
			}
			return _assetCollectionViaTicket_;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'AssetCollectionViaTicket_'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetCollectionViaTicket_(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_assetCollectionViaTicket_.SortClauses = sortClauses;
			_assetCollectionViaTicket_.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaAssetHistory__(bool forceFetch)
		{
			return GetMultiAssetCollectionViaAssetHistory__(forceFetch, _assetCollectionViaAssetHistory__.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory__ collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaAssetHistory__(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedAssetCollectionViaAssetHistory__ || forceFetch || _alwaysFetchAssetCollectionViaAssetHistory__) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetCollectionViaAssetHistory__.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetCollectionViaAssetHistory__);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				// The AssetHistory joins filter on the same "PersonEntity__" alias as the ticket
				// joins.
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_assetCollectionViaAssetHistory__.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetCollectionViaAssetHistory__.EntityFactoryToUse = entityFactoryToUse;
				}
				_assetCollectionViaAssetHistory__.GetMulti(excludedPKFilter, GetRelationsForField("AssetCollectionViaAssetHistory__"));
				_assetCollectionViaAssetHistory__.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedAssetCollectionViaAssetHistory__ = true;
			}
			return _assetCollectionViaAssetHistory__;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'AssetCollectionViaAssetHistory__'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetCollectionViaAssetHistory__(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_assetCollectionViaAssetHistory__.SortClauses = sortClauses;
			_assetCollectionViaAssetHistory__.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaAssetHistory(bool forceFetch)
		{
			return GetMultiAssetCollectionViaAssetHistory(forceFetch, _assetCollectionViaAssetHistory.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaAssetHistory(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedAssetCollectionViaAssetHistory || forceFetch || _alwaysFetchAssetCollectionViaAssetHistory) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetCollectionViaAssetHistory.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetCollectionViaAssetHistory);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_assetCollectionViaAssetHistory.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetCollectionViaAssetHistory.EntityFactoryToUse = entityFactoryToUse;
				}
				_assetCollectionViaAssetHistory.GetMulti(excludedPKFilter, GetRelationsForField("AssetCollectionViaAssetHistory"));
				_assetCollectionViaAssetHistory.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedAssetCollectionViaAssetHistory = true;
			}
			return _assetCollectionViaAssetHistory;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'AssetCollectionViaAssetHistory'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetCollectionViaAssetHistory(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_assetCollectionViaAssetHistory.SortClauses = sortClauses;
			_assetCollectionViaAssetHistory.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaAssetHistory_(bool forceFetch)
		{
			return GetMultiAssetCollectionViaAssetHistory_(forceFetch, _assetCollectionViaAssetHistory_.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'AssetEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific filter and sort
		/// values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the factory set on the assetHistory_ collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaAssetHistory_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedAssetCollectionViaAssetHistory_ || forceFetch || _alwaysFetchAssetCollectionViaAssetHistory_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetCollectionViaAssetHistory_.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_assetCollectionViaAssetHistory_);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_assetCollectionViaAssetHistory_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetCollectionViaAssetHistory_.EntityFactoryToUse = entityFactoryToUse;
				}
				_assetCollectionViaAssetHistory_.GetMulti(excludedPKFilter, GetRelationsForField("AssetCollectionViaAssetHistory_"));
				_assetCollectionViaAssetHistory_.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedAssetCollectionViaAssetHistory_ = true;
			}
			return _assetCollectionViaAssetHistory_;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'AssetCollectionViaAssetHistory_'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersAssetCollectionViaAssetHistory_(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_assetCollectionViaAssetHistory_.SortClauses = sortClauses;
			_assetCollectionViaAssetHistory_.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketStatusEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket_(bool forceFetch)
		{
			return GetMultiLookupTicketStatusCollectionViaTicket_(forceFetch, _lookupTicketStatusCollectionViaTicket_.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketStatusEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the ticket_ collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedLookupTicketStatusCollectionViaTicket_ || forceFetch || _alwaysFetchLookupTicketStatusCollectionViaTicket_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupTicketStatusCollectionViaTicket_.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_lookupTicketStatusCollectionViaTicket_);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				// The status views follow the same pattern. The only difference is that the final
				// hop goes to the ticket status table.
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_lookupTicketStatusCollectionViaTicket_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupTicketStatusCollectionViaTicket_.EntityFactoryToUse = entityFactoryToUse;
				}
				_lookupTicketStatusCollectionViaTicket_.GetMulti(excludedPKFilter, GetRelationsForField("LookupTicketStatusCollectionViaTicket_"));
				_lookupTicketStatusCollectionViaTicket_.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedLookupTicketStatusCollectionViaTicket_ = true;
			}
			return _lookupTicketStatusCollectionViaTicket_;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'LookupTicketStatusCollectionViaTicket_'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersLookupTicketStatusCollectionViaTicket_(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_lookupTicketStatusCollectionViaTicket_.SortClauses = sortClauses;
			_lookupTicketStatusCollectionViaTicket_.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketStatusEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket(bool forceFetch)
		{
			return GetMultiLookupTicketStatusCollectionViaTicket(forceFetch, _lookupTicketStatusCollectionViaTicket.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketStatusEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the ticket collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedLookupTicketStatusCollectionViaTicket || forceFetch || _alwaysFetchLookupTicketStatusCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupTicketStatusCollectionViaTicket.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_lookupTicketStatusCollectionViaTicket);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_lookupTicketStatusCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupTicketStatusCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				_lookupTicketStatusCollectionViaTicket.GetMulti(excludedPKFilter, GetRelationsForField("LookupTicketStatusCollectionViaTicket"));
				_lookupTicketStatusCollectionViaTicket.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedLookupTicketStatusCollectionViaTicket = true;
			}
			return _lookupTicketStatusCollectionViaTicket;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'LookupTicketStatusCollectionViaTicket'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersLookupTicketStatusCollectionViaTicket(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_lookupTicketStatusCollectionViaTicket.SortClauses = sortClauses;
			_lookupTicketStatusCollectionViaTicket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketTypeEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket_(bool forceFetch)
		{
			return GetMultiLookupTicketTypeCollectionViaTicket_(forceFetch, _lookupTicketTypeCollectionViaTicket_.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketTypeEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the ticket_ collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedLookupTicketTypeCollectionViaTicket_ || forceFetch || _alwaysFetchLookupTicketTypeCollectionViaTicket_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupTicketTypeCollectionViaTicket_.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_lookupTicketTypeCollectionViaTicket_);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				// The type views follow the same pattern, with the final hop going to the ticket
				// type table.
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_lookupTicketTypeCollectionViaTicket_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupTicketTypeCollectionViaTicket_.EntityFactoryToUse = entityFactoryToUse;
				}
				_lookupTicketTypeCollectionViaTicket_.GetMulti(excludedPKFilter, GetRelationsForField("LookupTicketTypeCollectionViaTicket_"));
				_lookupTicketTypeCollectionViaTicket_.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedLookupTicketTypeCollectionViaTicket_ = true;
			}
			return _lookupTicketTypeCollectionViaTicket_;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'LookupTicketTypeCollectionViaTicket_'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersLookupTicketTypeCollectionViaTicket_(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_lookupTicketTypeCollectionViaTicket_.SortClauses = sortClauses;
			_lookupTicketTypeCollectionViaTicket_.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketTypeEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket(bool forceFetch)
		{
			return GetMultiLookupTicketTypeCollectionViaTicket(forceFetch, _lookupTicketTypeCollectionViaTicket.EntityFactoryToUse);
		}
		
		/// <summary> Gets the multi-page (or custom projection) of related entities of type 'LookupTicketTypeEntity' which are related to this entity (via a relation of type 'm:n'). This operation uses specific
		/// filter and sort values and paging parameters to retrieve only the matching subset of entities. Related entities are also fetched if they're not already fetched (a new query is executed if not) and 
		/// the provided filter is applied.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities, otherwise, related entities already fetched will not be refetched and delivered as a new set</param>
		/// <param name="entityFactoryToUse">Factory to use for creating the returned entities, overruling the ticket collection if not empty</param>
		/// <remarks>If no entities are found, it will still return a valid, but empty collection.</remarks>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedLookupTicketTypeCollectionViaTicket || forceFetch || _alwaysFetchLookupTicketTypeCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupTicketTypeCollectionViaTicket.ParticipatesInTransaction)
				{
					this.Transaction.Add((ITransactionalElement)_lookupTicketTypeCollectionViaTicket);
				}
				IPredicateExpression excludedPKFilter = new PredicateExpression();
				excludedPKFilter.Add(new FieldCompareValuePredicate(NorvoVex.HelperClasses.PersonFields.PersonID, ComparisonOperator.Equal, this.PersonID, "PersonEntity__"));
				
				// embedded inside if, as it can be re-used. 
				_lookupTicketTypeCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupTicketTypeCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				_lookupTicketTypeCollectionViaTicket.GetMulti(excludedPKFilter, GetRelationsForField("LookupTicketTypeCollectionViaTicket"));
				_lookupTicketTypeCollectionViaTicket.SuppressClearInGetMulti=false;				
		
				_alreadyFetchedLookupTicketTypeCollectionViaTicket = true;
			}
			return _lookupTicketTypeCollectionViaTicket;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'LookupTicketTypeCollectionViaTicket'. 
		/// If paging is enabled, It will control from which page it will retrieve  the entities, how many it will retrieve and if it has to get a totaln umber of entities
		/// affected by the filter so the total amount of pages can be calculated. If paging is disabled, it will grab all entities, where sorting
		/// will be applied to the head of the list. If no sorting is specified, the entities will be fetched in whatever order the DBMS produces.<br/><br/>
		/// Will apply the filter to related entities if they're already present in memory as well.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		public virtual void SetCollectionParametersLookupTicketTypeCollectionViaTicket(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses) 
		{
			_lookupTicketTypeCollectionViaTicket.SortClauses = sortClauses;
			_lookupTicketTypeCollectionViaTicket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}
		/// <summary> Retrieves the related entity of type 'LookupGroupTypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'LookupGroupTypeEntity' which is related to this entity.</returns>
		public LookupGroupTypeEntity GetSingleLookupGroupType()
		{
			return GetSingleLookupGroupType(false);
		}
		
		/// <summary> Retrieves the related entity of type 'LookupGroupTypeEntity', using a relation of type 'n:1'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity, otherwise, the fetch is skipped if the related entity is already in memory</param>
		/// <returns>A fetched entity of type 'LookupGroupTypeEntity' which is related to this entity.</returns>
		public virtual LookupGroupTypeEntity GetSingleLookupGroupType(bool forceFetch)
		{
			// Unlike the collections, the group is cached only after a successful fetch, because
			// the flag is set to fetchResult below. A failed or skipped load is tried again on
			// every read.
			if( ( !_alreadyFetchedLookupGroupType || forceFetch || _alwaysFetchLookupGroupType) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// The base class decides whether the lazy load runs at all. When it returns false,
				// no query is sent and fetchResult stays false.
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.LookupGroupTypeEntityUsingGroupTypeID);
				// A fresh entity is created on every pass, and it is also the fallback value when
				// ReturnsNewIfNotFound is true.
				LookupGroupTypeEntity newEntity = new LookupGroupTypeEntity();
				if(base.ParticipatesInTransaction)
				{
					// The new entity is enlisted before fetching so that the read runs inside the
					// same transaction. If the fetch fails, it is taken out again further down.
					this.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					// GroupTypeID is read as an Int32. A person whose GroupTypeID has never been
					// set loads the group whose key is that default value.
					fetchResult = newEntity.FetchUsingPK(this.GroupTypeID);
				}
				if(fetchResult)
				{
					if(base.ActiveContext != null)
					{
						// With an active context, the context's copy of the group replaces the new
						// one, so one group row maps to one instance within that context.
						newEntity = (LookupGroupTypeEntity)base.ActiveContext.Get(newEntity);
					}
					this.LookupGroupType = newEntity;
				}
				else
				{
					if(_lookupGroupTypeReturnsNewIfNotFound)
					{
						// The empty fallback replaces an existing reference only when a load was
						// actually attempted. When lazy loading was skipped, a group already
						// assigned in memory is kept, and the fallback fills the slot only if it
						// was empty.
						if(performLazyLoading || (!performLazyLoading && (_lookupGroupType == null)))
						{
							this.LookupGroupType = newEntity;
						}
					}
					else
					{
						// With ReturnsNewIfNotFound false, a failed or skipped load clears any
						// group previously held.
						this.LookupGroupType = null;
					}
				}
				_alreadyFetchedLookupGroupType = fetchResult;
				// The unused entity is removed from the transaction so that commit or rollback
				// does not touch an entity that was never fetched.
				if(base.ParticipatesInTransaction && !fetchResult)
				{
					base.Transaction.Remove(newEntity);
				}
			}
			// The return value depends on the branches above and may be null only when
			// ReturnsNewIfNotFound is false.
			return _lookupGroupType;
		}
		#endregion




		/// <summary>Saves the current in-memory state of the entity to the persistent storage, if not already saved.</summary>
		protected override bool InsertEntity()
		{
			PersonDAO dao = (PersonDAO)this.CreateDAOInstance();
			// The insert uses this entity's fields and transaction. When Transaction is null, the
			// DAO works without one.
			return dao.AddNew(this.Fields, this.Transaction);
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Every collection, including the m:n views, is pointed at the same context, so
			// entities loaded through any member resolve to the context's shared instances.
			_assetHistory__.ActiveContext = base.ActiveContext;
			_assetHistory_.ActiveContext = base.ActiveContext;
			_assetHistory.ActiveContext = base.ActiveContext;
			_ticket_.ActiveContext = base.ActiveContext;
			_ticket.ActiveContext = base.ActiveContext;
			_assetCollectionViaTicket.ActiveContext = base.ActiveContext;
			_assetCollectionViaTicket_.ActiveContext = base.ActiveContext;
			_assetCollectionViaAssetHistory__.ActiveContext = base.ActiveContext;
			_assetCollectionViaAssetHistory.ActiveContext = base.ActiveContext;
			_assetCollectionViaAssetHistory_.ActiveContext = base.ActiveContext;
			_lookupTicketStatusCollectionViaTicket_.ActiveContext = base.ActiveContext;
			_lookupTicketStatusCollectionViaTicket.ActiveContext = base.ActiveContext;
			_lookupTicketTypeCollectionViaTicket_.ActiveContext = base.ActiveContext;
			_lookupTicketTypeCollectionViaTicket.ActiveContext = base.ActiveContext;
			// The group is attached only when present. A group loaded later picks up the context
			// through ActiveContext.Get in GetSingleLookupGroupType.
			if(_lookupGroupType!=null)
			{
				_lookupGroupType.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Updates the entity in the persistent storage. Entity will only be updated if it's been modified so far (IsDirty true).</summary>
		protected override bool UpdateEntity()
		{
			PersonDAO dao = (PersonDAO)this.CreateDAOInstance();
			// The update writes the changed fields of this entity only. A clean entity leaves the
			// row as it is.
			return dao.UpdateExisting(this.Fields, this.Transaction);
		}
		
		/// <summary>Updates the entity in the persistent storage. The update is done using the updateRestriction specified.
		/// This method is utilized in optimistic concurrency control scenario's. The entity
		/// will only be updated if it's been modified so far (IsDirty true).</summary>
		/// <param name="updateRestriction">The restriction to use during the update, to enforce optimestic concurrency control</param>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			PersonDAO dao = (PersonDAO)this.CreateDAOInstance();
			// The extra predicate is added to the update's WHERE clause. If it excludes the row,
			// nothing is updated and the DAO reports that through the return value.
			return dao.UpdateExisting(this.Fields, this.Transaction, updateRestriction);
		}

		/// <summary>Creates a new Transaction object.</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
		}

		/// <summary>Creates the Type Default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new NorvoVex.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Gets all related data objects, by name. Can be used by dynamic query engines, along with GetRelatedData() without a relation specified.</summary>
		/// <returns>Dictionary with per FieldName the related data object mapped onto that field, or null if the field's value is null.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			// The group is added even when it is null, so every key is always present and callers
			// must allow null values. The collections are passed from their fields without
			// triggering a lazy load.
			toReturn.Add("LookupGroupType", _lookupGroupType);
			toReturn.Add("AssetHistory__", _assetHistory__);
			toReturn.Add("AssetHistory_", _assetHistory_);
			toReturn.Add("AssetHistory", _assetHistory);
			toReturn.Add("Ticket_", _ticket_);
			toReturn.Add("Ticket", _ticket);
			toReturn.Add("AssetCollectionViaTicket", _assetCollectionViaTicket);
			toReturn.Add("AssetCollectionViaTicket_", _assetCollectionViaTicket_);
			toReturn.Add("AssetCollectionViaAssetHistory__", _assetCollectionViaAssetHistory__);
			toReturn.Add("AssetCollectionViaAssetHistory", _assetCollectionViaAssetHistory);
			toReturn.Add("AssetCollectionViaAssetHistory_", _assetCollectionViaAssetHistory_);
			toReturn.Add("LookupTicketStatusCollectionViaTicket_", _lookupTicketStatusCollectionViaTicket_);
			toReturn.Add("LookupTicketStatusCollectionViaTicket", _lookupTicketStatusCollectionViaTicket);
			toReturn.Add("LookupTicketTypeCollectionViaTicket_", _lookupTicketTypeCollectionViaTicket_);
			toReturn.Add("LookupTicketTypeCollectionViaTicket", _lookupTicketTypeCollectionViaTicket);
			return toReturn;
		}

		/// <summary> Initializes the class for loading the entity with the PK specified.</summary>
		/// <param name="personID">PK value for Person which data should be fetched into this Person object</param>
		/// <param name="validator">The Validator responsible for the validation of this Entity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		protected virtual void InitClassFetch(System.Int32 personID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			// This path builds the members before the fields, so the collections exist before
			// Fetch can fill them through a prefetch path.
			OnInitializing();
			this.Validator = validator;
			InitClassMembers();
			 
			this.Fields = CreateFields();
			// No context is used here, so the construction-time fetch never joins an existing
			// context.
			bool wasSuccesful = Fetch(personID, prefetchPathToUse, null, null); 
			// IsNew is set from the fetch result, so a missing row produces a new entity carrying
			// the requested PersonID in its field.
			this.IsNew = !wasSuccesful;

			OnInitialized();

		}

		/// <summary>Creates a new instance of the DAO class for this entity</summary>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreatePersonDAO();
		}
		
		/// <summary>Creates a new instance of the EntityFactory related to this entity</summary>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new PersonEntityFactory();
		}

	#region Class Property Declarations
		/// <summary>Gets the relations factory related with this entity.</summary>
		public static PersonRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new PersonRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// The shared dictionary itself is returned, not a copy.
			get { return _customProperties;}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetHistoryEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetHistory__
		{
			get
			{
				// Index [0] takes the single relation that GetRelationsForField returns for this
				// name. The member name passed last must equal the case label, or
				// SetRelatedEntityProperty ignores the fetched rows.
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetHistoryCollection(), (IEntityRelation)GetRelationsForField("AssetHistory__")[0], (int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetHistoryEntity, 0, null, null, null, "AssetHistory__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetHistoryEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetHistory_
		{
			get
			{
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetHistoryCollection(), (IEntityRelation)GetRelationsForField("AssetHistory_")[0], (int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetHistoryEntity, 0, null, null, null, "AssetHistory_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetHistoryEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetHistory
		{
			get
			{
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetHistoryCollection(), (IEntityRelation)GetRelationsForField("AssetHistory")[0], (int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetHistoryEntity, 0, null, null, null, "AssetHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'TicketEntity'</summary>
		public static IPrefetchPathElement PrefetchPathTicket_
		{
			get
			{
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.TicketCollection(), (IEntityRelation)GetRelationsForField("Ticket_")[0], (int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.TicketEntity, 0, null, null, null, "Ticket_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'TicketEntity'</summary>
		public static IPrefetchPathElement PrefetchPathTicket
		{
			get
			{
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.TicketCollection(), (IEntityRelation)GetRelationsForField("Ticket")[0], (int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.TicketEntity, 0, null, null, null, "Ticket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetCollectionViaTicket
		{
			get
			{
				// The prefetch for an m:n view starts from the Person-to-Ticket relation and
				// aliases only the ticket side as "Ticket_", matching the alias in the full join
				// chain passed further down.
				IEntityRelation intermediateRelation = PersonEntity.Relations.TicketEntityUsingSubmittedBy;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				// The full two-hop chain is passed as well, so the prefetch builds the same join
				// as the lazy getter for this name.
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, GetRelationsForField("AssetCollectionViaTicket"), "AssetCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetCollectionViaTicket_
		{
			get
			{
				IEntityRelation intermediateRelation = PersonEntity.Relations.TicketEntityUsingServicedBy;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, GetRelationsForField("AssetCollectionViaTicket_"), "AssetCollectionViaTicket_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetCollectionViaAssetHistory__
		{
			get
			{
				// The asset history views alias the intermediate side "AssetHistory_", matching
				// GetRelationsForField.
				IEntityRelation intermediateRelation = PersonEntity.Relations.AssetHistoryEntityUsingCheckedInBy;
				intermediateRelation.SetAliases(string.Empty, "AssetHistory_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, GetRelationsForField("AssetCollectionViaAssetHistory__"), "AssetCollectionViaAssetHistory__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetCollectionViaAssetHistory
		{
			get
			{
				IEntityRelation intermediateRelation = PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutTo;
				intermediateRelation.SetAliases(string.Empty, "AssetHistory_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, GetRelationsForField("AssetCollectionViaAssetHistory"), "AssetCollectionViaAssetHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'AssetEntity'</summary>
		public static IPrefetchPathElement PrefetchPathAssetCollectionViaAssetHistory_
		{
			get
			{
				IEntityRelation intermediateRelation = PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutBy;
				intermediateRelation.SetAliases(string.Empty, "AssetHistory_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.AssetCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, GetRelationsForField("AssetCollectionViaAssetHistory_"), "AssetCollectionViaAssetHistory_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'LookupTicketStatusEntity'</summary>
		public static IPrefetchPathElement PrefetchPathLookupTicketStatusCollectionViaTicket_
		{
			get
			{
				IEntityRelation intermediateRelation = PersonEntity.Relations.TicketEntityUsingServicedBy;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.LookupTicketStatusCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.LookupTicketStatusEntity, 0, null, null, GetRelationsForField("LookupTicketStatusCollectionViaTicket_"), "LookupTicketStatusCollectionViaTicket_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'LookupTicketStatusEntity'</summary>
		public static IPrefetchPathElement PrefetchPathLookupTicketStatusCollectionViaTicket
		{
			get
			{
				IEntityRelation intermediateRelation = PersonEntity.Relations.TicketEntityUsingSubmittedBy;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.LookupTicketStatusCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.LookupTicketStatusEntity, 0, null, null, GetRelationsForField("LookupTicketStatusCollectionViaTicket"), "LookupTicketStatusCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'LookupTicketTypeEntity'</summary>
		public static IPrefetchPathElement PrefetchPathLookupTicketTypeCollectionViaTicket_
		{
			get
			{
				IEntityRelation intermediateRelation = PersonEntity.Relations.TicketEntityUsingServicedBy;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.LookupTicketTypeCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.LookupTicketTypeEntity, 0, null, null, GetRelationsForField("LookupTicketTypeCollectionViaTicket_"), "LookupTicketTypeCollectionViaTicket_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'LookupTicketTypeEntity'</summary>
		public static IPrefetchPathElement PrefetchPathLookupTicketTypeCollectionViaTicket
		{
			get
			{
				IEntityRelation intermediateRelation = PersonEntity.Relations.TicketEntityUsingSubmittedBy;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.LookupTicketTypeCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.LookupTicketTypeEntity, 0, null, null, GetRelationsForField("LookupTicketTypeCollectionViaTicket"), "LookupTicketTypeCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the prefetch path for the related entity of type 'LookupGroupTypeEntity'</summary>
		public static IPrefetchPathElement PrefetchPathLookupGroupType
		{
			get
			{
				// This is the only ManyToOne path. Its rows are routed through
				// SetRelatedEntityProperty into the public LookupGroupType setter.
				return new PrefetchPathElement((IEntityCollection)new NorvoVex.CollectionClasses.LookupGroupTypeCollection(), (IEntityRelation)GetRelationsForField("LookupGroupType")[0], (int)NorvoVex.EntityType.PersonEntity, (int)NorvoVex.EntityType.LookupGroupTypeEntity, 0, null, null, null, "LookupGroupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the name of the entity as it is defined in the LLBLGen model.</summary>
		[XmlIgnore, Browsable(false)]
		public override string LLBLGenProEntityName
		{
			// The returned name is fixed and is not derived from the class name.
			get { return "PersonEntity";}
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance property returns the same shared static dictionary as CustomProperties.
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the entity's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the entity's fields per fieldname.</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The PersonID property of the Entity Person<br/><br/></summary>
		public virtual System.Int32 PersonID
		{
			// The cast assumes the stored value is an Int32. A field holding another type throws
			// InvalidCastException here.
			get { return (System.Int32)GetValue((int)PersonFieldIndex.PersonID, true); }
			// The key is written through SetValue like any other field, so on a fetched entity it
			// marks the entity dirty but does not reload it.
			set	{ SetValue((int)PersonFieldIndex.PersonID, value, true); }
		}

		/// <summary>The Barcode property of the Entity Person<br/><br/></summary>
		public virtual System.String Barcode
		{
			get { return (System.String)GetValue((int)PersonFieldIndex.Barcode, true); }
			set	{ SetValue((int)PersonFieldIndex.Barcode, value, true); }
		}

		/// <summary>The FirstName property of the Entity Person<br/><br/></summary>
		public virtual System.String FirstName
		{
			get { return (System.String)GetValue((int)PersonFieldIndex.FirstName, true); }
			set	{ SetValue((int)PersonFieldIndex.FirstName, value, true); }
		}

		/// <summary>The LastName property of the Entity Person<br/><br/></summary>
		public virtual System.String LastName
		{
			get { return (System.String)GetValue((int)PersonFieldIndex.LastName, true); }
			set	{ SetValue((int)PersonFieldIndex.LastName, value, true); }
		}

		/// <summary>The GroupTypeID property of the Entity Person<br/><br/></summary>
		public virtual System.Int32 GroupTypeID
		{
			get { return (System.Int32)GetValue((int)PersonFieldIndex.GroupTypeID, true); }
			// Setting GroupTypeID on a fetched person goes through the FK change handling above,
			// which detaches any loaded group so that the next read loads the group for the new
			// id.
			set	{ SetValue((int)PersonFieldIndex.GroupTypeID, value, true); }
		}

		/// <summary>The Email property of the Entity Person<br/><br/></summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)PersonFieldIndex.Email, true); }
			set	{ SetValue((int)PersonFieldIndex.Email, value, true); }
		}

		/// <summary>The IsActive property of the Entity Person<br/><br/></summary>
		public virtual System.Boolean IsActive
		{
			// The cast to Boolean assumes the field holds a value. A field set to null would fail
			// here.
			get { return (System.Boolean)GetValue((int)PersonFieldIndex.IsActive, true); }
			set	{ SetValue((int)PersonFieldIndex.IsActive, value, true); }
		}

		/// <summary>The Notes property of the Entity Person<br/><br/></summary>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)PersonFieldIndex.Notes, true); }
			set	{ SetValue((int)PersonFieldIndex.Notes, value, true); }
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetHistoryCollection instance referenced by this entity, using the relation with the name: AssetHistory__. The related NorvoVex.CollectionClasses.AssetHistoryCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection AssetHistory__
		{
			// Every read of this property can query the database, depending on the flags. Code
			// that loops over the property pays that check on each access.
			get { return GetMultiAssetHistory__(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetHistory__ will be marked to always fetch it's data when
		/// requested through the public AssetHistory__ property which is of type NorvoVex.CollectionClasses.AssetHistoryCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetHistory__
		{
			get { return _alwaysFetchAssetHistory__;	}
			// While this flag is true, every getter access queries again, and rows added in memory
			// but not saved may be merged with or replaced by the fetched rows.
			set	{ _alwaysFetchAssetHistory__ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetHistory__'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetHistory__
		{
			get { return _alreadyFetchedAssetHistory__;}
			set
			{
				// Turning the flag from true to false empties the collection, so the next read
				// reloads it. Setting true on an unfetched collection only suppresses the lazy
				// load and leaves it empty.
				if(_alreadyFetchedAssetHistory__ && !value && (_assetHistory__ != null))
				{
					_assetHistory__.Clear();
				}
				_alreadyFetchedAssetHistory__ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetHistoryCollection instance referenced by this entity, using the relation with the name: AssetHistory_. The related NorvoVex.CollectionClasses.AssetHistoryCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection AssetHistory_
		{
			get { return GetMultiAssetHistory_(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetHistory_ will be marked to always fetch it's data when
		/// requested through the public AssetHistory_ property which is of type NorvoVex.CollectionClasses.AssetHistoryCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetHistory_
		{
			get { return _alwaysFetchAssetHistory_;	}
			set	{ _alwaysFetchAssetHistory_ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetHistory_'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetHistory_
		{
			get { return _alreadyFetchedAssetHistory_;}
			set
			{
				if(_alreadyFetchedAssetHistory_ && !value && (_assetHistory_ != null))
				{
					_assetHistory_.Clear();
				}
				_alreadyFetchedAssetHistory_ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetHistoryCollection instance referenced by this entity, using the relation with the name: AssetHistory. The related NorvoVex.CollectionClasses.AssetHistoryCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection AssetHistory
		{
			get { return GetMultiAssetHistory(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetHistory will be marked to always fetch it's data when
		/// requested through the public AssetHistory property which is of type NorvoVex.CollectionClasses.AssetHistoryCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetHistory
		{
			get { return _alwaysFetchAssetHistory;	}
			set	{ _alwaysFetchAssetHistory = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetHistory'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetHistory
		{
			get { return _alreadyFetchedAssetHistory;}
			set
			{
				if(_alreadyFetchedAssetHistory && !value && (_assetHistory != null))
				{
					_assetHistory.Clear();
				}
				_alreadyFetchedAssetHistory = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.TicketCollection instance referenced by this entity, using the relation with the name: Ticket_. The related NorvoVex.CollectionClasses.TicketCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.TicketCollection Ticket_
		{
			// Ticket_ are the tickets serviced by this person; see GetMultiTicket_.
			get { return GetMultiTicket_(false); }
		}

		/// <summary> Controls whether related entity collection with the name Ticket_ will be marked to always fetch it's data when
		/// requested through the public Ticket_ property which is of type NorvoVex.CollectionClasses.TicketCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchTicket_
		{
			get { return _alwaysFetchTicket_;	}
			set	{ _alwaysFetchTicket_ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'Ticket_'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedTicket_
		{
			get { return _alreadyFetchedTicket_;}
			set
			{
				if(_alreadyFetchedTicket_ && !value && (_ticket_ != null))
				{
					_ticket_.Clear();
				}
				_alreadyFetchedTicket_ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.TicketCollection instance referenced by this entity, using the relation with the name: Ticket. The related NorvoVex.CollectionClasses.TicketCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.TicketCollection Ticket
		{
			// Ticket are the tickets submitted by this person; see GetMultiTicket.
			get { return GetMultiTicket(false); }
		}

		/// <summary> Controls whether related entity collection with the name Ticket will be marked to always fetch it's data when
		/// requested through the public Ticket property which is of type NorvoVex.CollectionClasses.TicketCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchTicket
		{
			get { return _alwaysFetchTicket;	}
			set	{ _alwaysFetchTicket = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'Ticket'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedTicket
		{
			get { return _alreadyFetchedTicket;}
			set
			{
				if(_alreadyFetchedTicket && !value && (_ticket != null))
				{
					_ticket.Clear();
				}
				_alreadyFetchedTicket = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetCollection instance referenced by this entity, using the relation with the name: AssetCollectionViaTicket. The related NorvoVex.CollectionClasses.AssetCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection AssetCollectionViaTicket
		{
			// These asset views are read-only through the join; adding to them saves nothing.
			get { return GetMultiAssetCollectionViaTicket(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetCollectionViaTicket will be marked to always fetch it's data when
		/// requested through the public AssetCollectionViaTicket property which is of type NorvoVex.CollectionClasses.AssetCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetCollectionViaTicket
		{
			get { return _alwaysFetchAssetCollectionViaTicket;	}
			set	{ _alwaysFetchAssetCollectionViaTicket = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetCollectionViaTicket'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetCollectionViaTicket
		{
			get { return _alreadyFetchedAssetCollectionViaTicket;}
			set
			{
				if(_alreadyFetchedAssetCollectionViaTicket && !value && (_assetCollectionViaTicket != null))
				{
					_assetCollectionViaTicket.Clear();
				}
				_alreadyFetchedAssetCollectionViaTicket = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetCollection instance referenced by this entity, using the relation with the name: AssetCollectionViaTicket_. The related NorvoVex.CollectionClasses.AssetCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection AssetCollectionViaTicket_
		{
			get { return GetMultiAssetCollectionViaTicket_(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetCollectionViaTicket_ will be marked to always fetch it's data when
		/// requested through the public AssetCollectionViaTicket_ property which is of type NorvoVex.CollectionClasses.AssetCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetCollectionViaTicket_
		{
			get { return _alwaysFetchAssetCollectionViaTicket_;	}
			set	{ _alwaysFetchAssetCollectionViaTicket_ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetCollectionViaTicket_'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetCollectionViaTicket_
		{
			get { return _alreadyFetchedAssetCollectionViaTicket_;}
			set
			{
				if(_alreadyFetchedAssetCollectionViaTicket_ && !value && (_assetCollectionViaTicket_ != null))
				{
					_assetCollectionViaTicket_.Clear();
				}
				_alreadyFetchedAssetCollectionViaTicket_ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetCollection instance referenced by this entity, using the relation with the name: AssetCollectionViaAssetHistory__. The related NorvoVex.CollectionClasses.AssetCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection AssetCollectionViaAssetHistory__
		{
			get { return GetMultiAssetCollectionViaAssetHistory__(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetCollectionViaAssetHistory__ will be marked to always fetch it's data when
		/// requested through the public AssetCollectionViaAssetHistory__ property which is of type NorvoVex.CollectionClasses.AssetCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetCollectionViaAssetHistory__
		{
			get { return _alwaysFetchAssetCollectionViaAssetHistory__;	}
			set	{ _alwaysFetchAssetCollectionViaAssetHistory__ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetCollectionViaAssetHistory__'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetCollectionViaAssetHistory__
		{
			get { return _alreadyFetchedAssetCollectionViaAssetHistory__;}
			set
			{
				if(_alreadyFetchedAssetCollectionViaAssetHistory__ && !value && (_assetCollectionViaAssetHistory__ != null))
				{
					_assetCollectionViaAssetHistory__.Clear();
				}
				_alreadyFetchedAssetCollectionViaAssetHistory__ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetCollection instance referenced by this entity, using the relation with the name: AssetCollectionViaAssetHistory. The related NorvoVex.CollectionClasses.AssetCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection AssetCollectionViaAssetHistory
		{
			get { return GetMultiAssetCollectionViaAssetHistory(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetCollectionViaAssetHistory will be marked to always fetch it's data when
		/// requested through the public AssetCollectionViaAssetHistory property which is of type NorvoVex.CollectionClasses.AssetCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetCollectionViaAssetHistory
		{
			get { return _alwaysFetchAssetCollectionViaAssetHistory;	}
			set	{ _alwaysFetchAssetCollectionViaAssetHistory = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetCollectionViaAssetHistory'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetCollectionViaAssetHistory
		{
			get { return _alreadyFetchedAssetCollectionViaAssetHistory;}
			set
			{
				if(_alreadyFetchedAssetCollectionViaAssetHistory && !value && (_assetCollectionViaAssetHistory != null))
				{
					_assetCollectionViaAssetHistory.Clear();
				}
				_alreadyFetchedAssetCollectionViaAssetHistory = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.AssetCollection instance referenced by this entity, using the relation with the name: AssetCollectionViaAssetHistory_. The related NorvoVex.CollectionClasses.AssetCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection AssetCollectionViaAssetHistory_
		{
			get { return GetMultiAssetCollectionViaAssetHistory_(false); }
		}

		/// <summary> Controls whether related entity collection with the name AssetCollectionViaAssetHistory_ will be marked to always fetch it's data when
		/// requested through the public AssetCollectionViaAssetHistory_ property which is of type NorvoVex.CollectionClasses.AssetCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetCollectionViaAssetHistory_
		{
			get { return _alwaysFetchAssetCollectionViaAssetHistory_;	}
			set	{ _alwaysFetchAssetCollectionViaAssetHistory_ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'AssetCollectionViaAssetHistory_'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetCollectionViaAssetHistory_
		{
			get { return _alreadyFetchedAssetCollectionViaAssetHistory_;}
			set
			{
				if(_alreadyFetchedAssetCollectionViaAssetHistory_ && !value && (_assetCollectionViaAssetHistory_ != null))
				{
					_assetCollectionViaAssetHistory_.Clear();
				}
				_alreadyFetchedAssetCollectionViaAssetHistory_ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.LookupTicketStatusCollection instance referenced by this entity, using the relation with the name: LookupTicketStatusCollectionViaTicket_. The related NorvoVex.CollectionClasses.LookupTicketStatusCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.LookupTicketStatusCollection LookupTicketStatusCollectionViaTicket_
		{
			get { return GetMultiLookupTicketStatusCollectionViaTicket_(false); }
		}

		/// <summary> Controls whether related entity collection with the name LookupTicketStatusCollectionViaTicket_ will be marked to always fetch it's data when
		/// requested through the public LookupTicketStatusCollectionViaTicket_ property which is of type NorvoVex.CollectionClasses.LookupTicketStatusCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketStatusCollectionViaTicket_
		{
			get { return _alwaysFetchLookupTicketStatusCollectionViaTicket_;	}
			set	{ _alwaysFetchLookupTicketStatusCollectionViaTicket_ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'LookupTicketStatusCollectionViaTicket_'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketStatusCollectionViaTicket_
		{
			get { return _alreadyFetchedLookupTicketStatusCollectionViaTicket_;}
			set
			{
				if(_alreadyFetchedLookupTicketStatusCollectionViaTicket_ && !value && (_lookupTicketStatusCollectionViaTicket_ != null))
				{
					_lookupTicketStatusCollectionViaTicket_.Clear();
				}
				_alreadyFetchedLookupTicketStatusCollectionViaTicket_ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.LookupTicketStatusCollection instance referenced by this entity, using the relation with the name: LookupTicketStatusCollectionViaTicket. The related NorvoVex.CollectionClasses.LookupTicketStatusCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.LookupTicketStatusCollection LookupTicketStatusCollectionViaTicket
		{
			get { return GetMultiLookupTicketStatusCollectionViaTicket(false); }
		}

		/// <summary> Controls whether related entity collection with the name LookupTicketStatusCollectionViaTicket will be marked to always fetch it's data when
		/// requested through the public LookupTicketStatusCollectionViaTicket property which is of type NorvoVex.CollectionClasses.LookupTicketStatusCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketStatusCollectionViaTicket
		{
			get { return _alwaysFetchLookupTicketStatusCollectionViaTicket;	}
			set	{ _alwaysFetchLookupTicketStatusCollectionViaTicket = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'LookupTicketStatusCollectionViaTicket'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketStatusCollectionViaTicket
		{
			get { return _alreadyFetchedLookupTicketStatusCollectionViaTicket;}
			set
			{
				if(_alreadyFetchedLookupTicketStatusCollectionViaTicket && !value && (_lookupTicketStatusCollectionViaTicket != null))
				{
					_lookupTicketStatusCollectionViaTicket.Clear();
				}
				_alreadyFetchedLookupTicketStatusCollectionViaTicket = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.LookupTicketTypeCollection instance referenced by this entity, using the relation with the name: LookupTicketTypeCollectionViaTicket_. The related NorvoVex.CollectionClasses.LookupTicketTypeCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.LookupTicketTypeCollection LookupTicketTypeCollectionViaTicket_
		{
			get { return GetMultiLookupTicketTypeCollectionViaTicket_(false); }
		}

		/// <summary> Controls whether related entity collection with the name LookupTicketTypeCollectionViaTicket_ will be marked to always fetch it's data when
		/// requested through the public LookupTicketTypeCollectionViaTicket_ property which is of type NorvoVex.CollectionClasses.LookupTicketTypeCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketTypeCollectionViaTicket_
		{
			get { return _alwaysFetchLookupTicketTypeCollectionViaTicket_;	}
			set	{ _alwaysFetchLookupTicketTypeCollectionViaTicket_ = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'LookupTicketTypeCollectionViaTicket_'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketTypeCollectionViaTicket_
		{
			get { return _alreadyFetchedLookupTicketTypeCollectionViaTicket_;}
			set
			{
				if(_alreadyFetchedLookupTicketTypeCollectionViaTicket_ && !value && (_lookupTicketTypeCollectionViaTicket_ != null))
				{
					_lookupTicketTypeCollectionViaTicket_.Clear();
				}
				_alreadyFetchedLookupTicketTypeCollectionViaTicket_ = value;
			}
		}
		/// <summary>Gets the NorvoVex.CollectionClasses.LookupTicketTypeCollection instance referenced by this entity, using the relation with the name: LookupTicketTypeCollectionViaTicket. The related NorvoVex.CollectionClasses.LookupTicketTypeCollection is retrieved through a fetch which is executed when this property is requested, available and the Entity instance was already saved.</summary>
		public virtual NorvoVex.CollectionClasses.LookupTicketTypeCollection LookupTicketTypeCollectionViaTicket
		{
			get { return GetMultiLookupTicketTypeCollectionViaTicket(false); }
		}

		/// <summary> Controls whether related entity collection with the name LookupTicketTypeCollectionViaTicket will be marked to always fetch it's data when
		/// requested through the public LookupTicketTypeCollectionViaTicket property which is of type NorvoVex.CollectionClasses.LookupTicketTypeCollection. 
		/// In stead of just fetching the entity collection when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketTypeCollectionViaTicket
		{
			get { return _alwaysFetchLookupTicketTypeCollectionViaTicket;	}
			set	{ _alwaysFetchLookupTicketTypeCollectionViaTicket = value; }
		}

		/// <summary> Gets / sets related entity collection was already fetched (contains results) for property 'LookupTicketTypeCollectionViaTicket'.
		/// When setting to false, will clear the related entity collection.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketTypeCollectionViaTicket
		{
			get { return _alreadyFetchedLookupTicketTypeCollectionViaTicket;}
			set
			{
				if(_alreadyFetchedLookupTicketTypeCollectionViaTicket && !value && (_lookupTicketTypeCollectionViaTicket != null))
				{
					_lookupTicketTypeCollectionViaTicket.Clear();
				}
				_alreadyFetchedLookupTicketTypeCollectionViaTicket = value;
			}
		}
		/// <summary>Gets / sets related entity of type 'LookupGroupTypeEntity'. The getter fetches the related entity when it isn't fetched yet, using GetSingleLookupGroupType(false).</summary>
		/// <remarks>See also GetSingleLookupGroupType(), LookupGroupType</remarks>
		[Browsable(false)]
		public virtual LookupGroupTypeEntity LookupGroupType
		{
			get { return GetSingleLookupGroupType(false); }
			// While deserializing, the reference is wired directly, because the group entity's own
			// links are being restored from the stream at the same time.
			set { if(this.IsDeserializing) { SetupSyncLookupGroupType(value);} else {
				// Outside deserialization, the setter never assigns the field itself. It only asks
				// the group entity to link or unlink, and this entity's reference changes when
				// that work reaches SetRelatedEntity or UnsetRelatedEntity here under
				// "LookupGroupType".
				if(value==null)
				{
					// Assigning null with no group held does nothing.
					if(_lookupGroupType != null)
					{
						_lookupGroupType.UnsetRelatedEntity(this, "Person");
					}
				}
				else
				{
					// Assigning the group already held does nothing, so it is not linked twice.
					if(_lookupGroupType!=value)
					{
						value.SetRelatedEntity(this, "Person");
					}
				}
			}}
		}
		/// <summary> Controls whether related entity of type 'LookupGroupTypeEntity' will be marked to always fetch it's data when
		/// requested through the public LookupGroupType property which is of type LookupGroupTypeEntity. 
		/// In stead of just fetching the entity when its requested, the data is fetched when the containing entity
		/// is fetched.
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupGroupType
		{
			get { return _alwaysFetchLookupGroupType;	}
			set	{ _alwaysFetchLookupGroupType = value; }
		}

		/// <summary> Gets / sets related entity was already fetched for property 'LookupGroupType'.
		/// When setting to false, will clear the related entity.
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupGroupType
		{
			get { return _alreadyFetchedLookupGroupType;}
			set
			{
				// Clearing the flag also drops the group through the setter, so the link is undone
				// on both sides and the next read loads it again.
				if(_alreadyFetchedLookupGroupType && !value)
				{
					this.LookupGroupType = null;
				}
				_alreadyFetchedLookupGroupType = value;
			}
		}

		/// <summary> Controls whether an empty new entity of type 'LookupGroupTypeEntity' will be returned if the related entity isn't set or the related entity
		/// returned by a fetch has been marked deleted. If set to false, the related entity property will produce
		/// null. Be aware that if you set this property to false and you call related entities of this entity which use
		/// this related entity to propogate transactions, you could call these objects while the related entity is set to null (they can't participate then).
		/// See also: GetSingleLookupGroupType(), LookupGroupType, AlwaysFetchLookupGroupType, AlreadyFetchedLookupGroupType</summary>
		[Browsable(false)]
		public bool LookupGroupTypeReturnsNewIfNotFound
		{
			get { return _lookupGroupTypeReturnsNewIfNotFound;}
			// This only changes what later failed loads return. A group already held is not
			// affected.
			set { _lookupGroupTypeReturnsNewIfNotFound = value;	}
		}


	
		/// <summary>Returns information whether this entity type is itself a type of a 3-way hierarchy sibling group.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Person takes part in no inheritance hierarchy, so the subtype and hierarchy
			// properties return fixed values.
			get { return false; }
		}
		
		/// <summary>Returns the 3-way parent hierarchy type this entity type is part of. So for example if this entity is the parent entity in a 3-way hierarchy,
		/// this property returns InheritanceHierarchyType.TargetPerEntityHierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets the value of the LLBLGen Pro runtime type as an enum value of the enum NorvoVex.EntityType.</summary>
		[XmlIgnore, Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)NorvoVex.EntityType.PersonEntity; } 
		}
		#endregion


		/// <summary>Member names class, holds member field string names as const values.</summary>
		public static class MemberNames
		{
			/// <summary>Member name LookupGroupType</summary>
			public static readonly string LookupGroupType = "LookupGroupType";
			/// <summary>Member name AssetHistory__</summary>
			public static readonly string AssetHistory__ = "AssetHistory__";
			/// <summary>Member name AssetHistory_</summary>
			public static readonly string AssetHistory_ = "AssetHistory_";
			/// <summary>Member name AssetHistory</summary>
			public static readonly string AssetHistory = "AssetHistory";
			/// <summary>Member name Ticket_</summary>
			public static readonly string Ticket_ = "Ticket_";
			/// <summary>Member name Ticket</summary>
			public static readonly string Ticket = "Ticket";
			/// <summary>Member name AssetCollectionViaTicket</summary>
			public static readonly string AssetCollectionViaTicket = "AssetCollectionViaTicket";
			/// <summary>Member name AssetCollectionViaTicket_</summary>
			public static readonly string AssetCollectionViaTicket_ = "AssetCollectionViaTicket_";
			/// <summary>Member name AssetCollectionViaAssetHistory__</summary>
			public static readonly string AssetCollectionViaAssetHistory__ = "AssetCollectionViaAssetHistory__";
			/// <summary>Member name AssetCollectionViaAssetHistory</summary>
			public static readonly string AssetCollectionViaAssetHistory = "AssetCollectionViaAssetHistory";
			/// <summary>Member name AssetCollectionViaAssetHistory_</summary>
			public static readonly string AssetCollectionViaAssetHistory_ = "AssetCollectionViaAssetHistory_";
			/// <summary>Member name LookupTicketStatusCollectionViaTicket_</summary>
			public static readonly string LookupTicketStatusCollectionViaTicket_ = "LookupTicketStatusCollectionViaTicket_";
			/// <summary>Member name LookupTicketStatusCollectionViaTicket</summary>
			public static readonly string LookupTicketStatusCollectionViaTicket = "LookupTicketStatusCollectionViaTicket";
			/// <summary>Member name LookupTicketTypeCollectionViaTicket_</summary>
			public static readonly string LookupTicketTypeCollectionViaTicket_ = "LookupTicketTypeCollectionViaTicket_";
			/// <summary>Member name LookupTicketTypeCollectionViaTicket</summary>
			public static readonly string LookupTicketTypeCollectionViaTicket = "LookupTicketTypeCollectionViaTicket";
		}
	}
}
