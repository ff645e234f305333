///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;

using NorvoVex.FactoryClasses;
using NorvoVex.RelationClasses;
using NorvoVex.DaoClasses;
using NorvoVex.CollectionClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.DQE.Access;

namespace NorvoVex.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportParameters'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ReportParametersEntity : CommonEntityBase
		, ISerializable
		
	{ 
		#region Class Member Declarations
		private ReportsEntity _reports;
		private bool	_alwaysFetchReports, _alreadyFetchedReports, _reportsReturnsNewIfNotFound;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> 
		/// Initializes class with the specified custom properties.
		/// </summary>
		static ReportParametersEntity()
		{
			// Custom property tables are filled once per type, before any instance can read
			// CustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="ReportParametersEntity"/> class.
		/// </summary>
		public ReportParametersEntity():base()
		{
			InitClassEmpty(null);
			
		}

		/// <summary> Initializes a new instance of the <see cref="ReportParametersEntity"/> class.</summary>
		/// <param name="parameterID">PK value for ReportParameters which data should be fetched into this ReportParameters object</param>
		public ReportParametersEntity(System.Int32 parameterID):base()
		{
			InitClassFetch(parameterID, null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportParametersEntity"/> class.</summary>
		/// <param name="parameterID">PK value for ReportParameters which data should be fetched into this ReportParameters object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public ReportParametersEntity(System.Int32 parameterID, IPrefetchPath prefetchPathToUse):base()
		{
			InitClassFetch(parameterID, null, prefetchPathToUse);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportParametersEntity"/> class.</summary>
		/// <param name="parameterID">PK value for ReportParameters which data should be fetched into this ReportParameters object</param>
		/// <param name="validator">The custom validator object for this ReportParametersEntity</param>
		public ReportParametersEntity(System.Int32 parameterID, IValidator validator):base()
		{
			InitClassFetch(parameterID, validator, null);
		}
	
		/// <summary>Private constructor, for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected ReportParametersEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Restores the related report and hooks its AfterSave event again, because event
			// subscriptions are not part of the serialized state.
			_reports = (ReportsEntity)info.GetValue("_reports", typeof(ReportsEntity));
			if(_reports!=null)
			{
				_reports.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_reportsReturnsNewIfNotFound = info.GetBoolean("_reportsReturnsNewIfNotFound");

			_alwaysFetchReports = info.GetBoolean("_alwaysFetchReports");
			_alreadyFetchedReports = info.GetBoolean("_alreadyFetchedReports");

			// Runs after all member fields are restored, so the base class can rebuild field and
			// persistence metadata for the deserialized fields.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		/// <remarks>It will desync any related entities using this field as a FK</remarks>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		
			ReportParametersFieldIndex fieldIndexAsEnum = (ReportParametersFieldIndex)fieldIndex;
			// Changing the ReportID foreign key detaches the cached Reports without signalling it
			// and without resetting the FK, and clears the fetched flag so the next read loads the
			// report for the new ReportID.
			switch(fieldIndexAsEnum)
			{
				case ReportParametersFieldIndex.ReportID:
					this.DesetupSyncReports(true, false);
					_alreadyFetchedReports = false;
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
					
			}
			
		}
	
		/// <summary> Returns the InheritanceInfoProvider instance for the hierarchy this Entity instance belongs to</summary>
		/// <returns></returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Will set all the FK related member variables to the value specified, as long as these variables
		/// are in a not yet fetched state.</summary>
		protected override void PostReadXmlFixups()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PostReadXmlFixups
			// __LLBLGENPRO_USER_CODE_REGION_END
			_alreadyFetchedReports = (_reports!=null);
		}

		/// <summary>Returns a new instance of the RelationCollection object which contains all relations of this entity and their objects (so to speak).</summary>
		/// <remarks>This methods always will reflect the relations as setup in the actual version of the generated code used.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{ 
			return ReportParametersEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns a new, empty relationcollection containing the relations the field with the fieldname specified has. For nested entities, this collection
		/// is nested as well, one level deep</summary>
		/// <remarks>This methods always will reflect the relations as setup in the actual version of the generated code used.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Reports":
					toReturn.Add(Relations.ReportsEntityUsingReportID);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Implements the ISerializable method, signals the entity class that serialization is about to begin.</summary>
		/// <param name="info">The info object to add the object data to.</param>
		/// <param name="context">The context of the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion serializes without its report, so the related graph is
			// not carried along with a delete.
			info.AddValue("_reports", (!this.MarkedForDeletion?_reports:null));
			info.AddValue("_reportsReturnsNewIfNotFound", _reportsReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchReports", _alwaysFetchReports);
			info.AddValue("_alreadyFetchedReports", _alreadyFetchedReports);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				// Prefetch path logic sets the flag before assigning, so the property setter does
				// not trigger a lazy load and the prefetched report is kept.
				case "Reports":
					_alreadyFetchedReports = true;
					this.Reports = (ReportsEntity)entity; 
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to. </param>
		/// <param name="fieldName">Name of the field which has to be updated with the pkValue of the entity specified. If only one pk field is available, it can be String.Empty</param>
		/// <remarks>This method will be called when an Entity is used as a 'targetType instance' in a related entity setup, so a 'FK/PK' exchange. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Reports":
					SetupSyncReports(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property of</param>
		/// <param name="fieldName">Name of the field which has to be updated with the pkValue of the entity specified. If only one pk field is available, it can be String.Empty</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Reports":
					// Called from the report's side, so the report is not signalled back; the
					// ReportID FK field is reset.
					DesetupSyncReports(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities depending on this entity, that is entities referenced by this entity. 
		/// This list is handy for serializers who need to inspect all entities in a graph for references to see what other entites 
		/// have to be saved/serialized or what not.
		/// This method is much like GetDependentEntities, however this method doesn't do recursion and doesn't have prefetchpaths</summary>
		/// <returns>List with loaded entities this entity depends on</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			// Returns an empty list; this entity has no relation in which other entities depend on
			// it.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity depends on, that is entities referenced by those entities. 
		/// This list is handy for serializers who need to inspect all entities in a graph for references to see what other entites 
		/// have to be saved/serialized or what not.
		/// This method is much like GetDependingRelatedEntities, however this method does recursion</summary>
		/// <returns>List with loaded entities this entity depends on</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			// The report is the only entity this one depends on, and is listed only when already
			// loaded; no fetch happens here.
			if(_reports!=null)
			{
				toReturn.Add(_reports);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all the EntityCollections this entity has, stored in member variables of this entity.
		/// This list is handy for serializers which have to inspect all entities and their member variables for IEntityCollections.
		/// Use this method to get in one run the references to the entity collections</summary>
		/// <returns>List with IEntityCollections</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="parameterID">PK value for ReportParameters which data should be fetched into this ReportParameters object</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 parameterID)
		{
			return FetchUsingPK(parameterID, null, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="parameterID">PK value for ReportParameters which data should be fetched into this ReportParameters object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 parameterID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(parameterID, prefetchPathToUse, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="parameterID">PK value for ReportParameters which data should be fetched into this ReportParameters object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 parameterID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(parameterID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="parameterID">PK value for ReportParameters which data should be fetched into this ReportParameters object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <param name="excludedIncludedFields">The list of IEntityField objects which have to be excluded or included for the fetch.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 parameterID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(parameterID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		/// <summary> Refetches the Entity from the persistent storage, using the current primary key value.</summary>
		/// <returns>true if Refetch succeeded, false otherwise</returns>
		public override bool Refetch()
		{
			return Fetch(this.ParameterID, null, null, null);
		}


		/// <summary> Retrieves the related entity of type 'ReportsEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'ReportsEntity' which is related to this entity.</returns>
		public ReportsEntity GetSingleReports()
		{
			return GetSingleReports(false);
		}
			
		/// <summary> Retrieves the related entity of type 'ReportsEntity', using a relation of type 'n:1'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the actual related entity currently in memory and will refetch 
		/// the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'ReportsEntity' which is related to this entity.</returns>
		public virtual ReportsEntity GetSingleReports(bool forceFetch)
		{
			// Lazy load runs only when not yet fetched, when forceFetch or AlwaysFetchReports asks
			// for it, and never while serializing, deserializing or in design mode, so those
			// phases never hit the database and the cached _reports is returned as it is.
			if((!_alreadyFetchedReports || forceFetch || _alwaysFetchReports) && !base.IsSerializing && !base.IsDeserializing && !base.InDesignMode)
			{
				// The base class decides whether lazy loading is allowed for this relation; when
				// it is not, no fetch is tried and fetchResult stays false, so the not-found
				// branch below runs.
				bool performLazyLoading = base.CheckIfLazyLoadingShouldOccur(Relations.ReportsEntityUsingReportID);
				ReportsEntity newEntity = new ReportsEntity();
				// The new entity joins this entity's transaction so its fetch reads within the
				// same transaction; it is taken out again below when the fetch fails.
				if(base.ParticipatesInTransaction)
				{
					Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.ReportID);
				}

				if(fetchResult)
				{
					// With an active context, the context's existing instance for the same PK is
					// used in place of the freshly fetched one, so one row maps to one object
					// within that context.
					if(ActiveContext != null)
					{
						newEntity = (ReportsEntity)ActiveContext.Get(newEntity);
					}
					this.Reports = newEntity;
				}
				else
				{
					// When the report is not found and ReportsReturnsNewIfNotFound is true (the
					// default set in InitClassMembers), Reports becomes an empty new ReportsEntity
					// rather than null.
					if(_reportsReturnsNewIfNotFound)
					{
						// If lazy loading was skipped, an already set _reports is kept and only a
						// null one is replaced with the empty instance.
						if(performLazyLoading || (!performLazyLoading && (_reports == null))) 
						{ 
							this.Reports = newEntity;
						}
					}
					else
					{
						this.Reports = null;
					}
				}
				// The flag follows the fetch result, so after a failed fetch the next access tries
				// the database again, even if a new empty entity was assigned.
				_alreadyFetchedReports = fetchResult;
				// Only a failed fetch removes the unused entity from the transaction; a fetched
				// one stays enrolled.
				if(base.ParticipatesInTransaction && fetchResult==false)
				{
					Transaction.Remove(newEntity);
				}
			}

			return _reports;
		}
	


		/// <summary> Inserts this entity as a new row in the database. </summary>
		/// <returns>true if save succeeded, false otherwise</returns>
		protected override bool InsertEntity()
		{
			ReportParametersDAO dao = (ReportParametersDAO)this.CreateDAOInstance();
			return dao.AddNew(this.Fields, this.Transaction);
		}




		/// <summary>Associates any directly related entities referenced by instance variables with the entity's context (for UnitOfWork with multiple contexts).</summary>
		protected override void AddInternalsToContext()
		{
			if(_reports!=null)
			{
				_reports.ActiveContext = base.ActiveContext;
			}
		}		


		/// <summary> Updates the changed fields of this entity in the database.
		/// </summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			ReportParametersDAO dao = (ReportParametersDAO)this.CreateDAOInstance();
			return dao.UpdateExisting(this.Fields, this.Transaction);
		}

		/// <summary> Updates this entity in the database, using the filter specified. This means that the entity is updated, not using a PK match but a match
		/// using the predicate expression in the filter. Only the changes are updated. 
		/// </summary>
		/// <returns>True if succeeded, false otherwise</returns>
		/// <remarks>Any related entity is not saved as well.</remarks>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			ReportParametersDAO dao = (ReportParametersDAO)this.CreateDAOInstance();
			return dao.UpdateExisting(this.Fields, this.Transaction, updateRestriction);
		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes all hashtables with custom field and entity property data which was specified in the gpr project for the current templateBindings</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets an entry with an empty Description; Dictionary.Add throws on a
			// duplicate key, so each field name may appear only once.
			_customProperties.Add("Description", @"");
		
			Dictionary<string, string> fieldHashtable;
		
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ParameterID", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ReportID", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SubReportID", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OrderParam", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ParameterName", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FormObjectName", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ParameterType", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CrystalParamNo", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("IsRequired", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DataSource", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ValueMember", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DisplayMember", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _reports</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReports(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _reports, new PropertyChangedEventHandler( OnReportsPropertyChanged ), "Reports", 
				Relations.ReportsEntityUsingReportID, 
				true, signalRelatedEntity, "ReportParameters", resetFKFields, new int[] { (int)ReportParametersFieldIndex.ReportID } );		
			// Cleared after desync so the base class still saw the old related entity while
			// unhooking its handler.
			_reports = null;
		}
	
		/// <summary> setups the sync logic for member _reports</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReports(IEntity relatedEntity)
		{
			// Assigning the same report again is a no-op; otherwise the old report is detached
			// first, with signalling and FK reset, before the new one is wired.
			if(_reports!=relatedEntity)
			{		
				DesetupSyncReports(true, true);
				_reports = (ReportsEntity)relatedEntity;
				// The base setup syncs the FK from the report's PK and updates
				// _alreadyFetchedReports through the ref parameter.
				this.PerformSetupSyncRelatedEntity( _reports, new PropertyChangedEventHandler( OnReportsPropertyChanged ), "Reports", 
					Relations.ReportsEntityUsingReportID, 
					true, ref _alreadyFetchedReports, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of the related entity of type 'ReportsEntity'. These events are used for 
		/// directional fixup and resetting sync elements.</summary>
		private void OnReportsPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the report needs fixup here; every change falls through.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Private Method which is used internally to fetch an entity, used by the public Fetch methods</summary>
		private bool Fetch(System.Int32 parameterID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{

			try
			{
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				// Writes the PK into field 0 without change tracking so the DAO can build its
				// WHERE clause from it; this relies on ParameterID being the first field.
				this.Fields[0].ForcedCurrentValueWrite(parameterID);
				dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success means the DAO left the fields in the Fetched state; a missing row
				// returns false rather than throwing.
				return (this.Fields.State==EntityState.Fetched);
			}
			finally
			{
				// OnFetchComplete runs in finally, so it pairs with OnFetch even when the DAO
				// throws.
				OnFetchComplete();
			}
		}

		/// <summary> Creates a new instance of the DAO class for this entity or a derived entity, depending on the value of the entityType</summary>
		/// <returns>A new instance of a DAO Class</returns>
		protected override IDao CreateDAOInstance()
		{
			return NorvoVex.FactoryClasses.DAOFactory.CreateReportParametersDAO();
		}

		/// <summary> Creates a new fields object for this entity.</summary>
		/// <returns>
		/// A new empty Fields instance with all meta-data properly initialized.
		/// </returns>
		protected virtual IEntityFields CreateFields()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateFields
			// __LLBLGENPRO_USER_CODE_REGION_END
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportParametersEntity);
		}

		/// <summary> Creates new entity fields factory instance.</summary>
		/// <returns>new instance of entity fields factory</returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new ReportParametersEntityFactory();
		}

		/// <summary> Creates a new transaction instance.</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name to give to the transaction. Usefull for debugging purposes</param>
		/// <returns>A new ITransaction implementation</returns>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}

		/// <summary>Creates the typedefaultvalue provider for this entity.</summary>
		/// <returns>Instance of the typedefault value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Gets the related entity data, which is data related to this entity. Used by exception handling code in generated DAO classes.</summary>
		/// <returns>dictionary with name of collection / entity (role name) as the key and the actual related entity / collection as the value</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Reports", _reports);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			_reports = null;
			// A new entity returns an empty ReportsEntity, not null, when its report is not found,
			// until ReportsReturnsNewIfNotFound is changed.
			_reportsReturnsNewIfNotFound = true;
			_alwaysFetchReports = false;
			_alreadyFetchedReports = false;

			// Dependency injection runs after the members are reset, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

				/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			// Fields are created before IsNew and the validator are set, because those setters
			// work on the field set.
			this.Fields = CreateFields();
			this.IsNew = true;
			this.Validator = validatorToUse;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostInit
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Initializes the class for loading the entity with the PK as specified using the fetch logic.</summary>
		protected virtual void InitClassFetch(System.Int32 parameterID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			this.Validator = validator;
			// Members are reset before the fetch; the fetch can prefetch Reports, and resetting
			// afterwards would drop it.
			InitClassMembers();
			this.Fields = CreateFields();
			// The entity stays new when no row matches the PK, so a later save inserts rather than
			// updates.
			bool wasSuccesful = Fetch(parameterID, prefetchPathToUse, null, null);
			this.IsNew = !wasSuccesful;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassFetch
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Returns the relation instance related to the member 'Reports'</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		public static IPrefetchPathElement PrefetchPathReports
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// "Reports".
			get { return new PrefetchPathElement(new ReportsCollection(),(IEntityRelation)GetRelationsForField("Reports")[0], (int)NorvoVex.EntityType.ReportParametersEntity, (int)NorvoVex.EntityType.ReportsEntity, 0, null, null, null, "Reports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}				
		}

		/// <summary>Returns the LLBLGen Pro entityname belonging to this object instance. This function is intended to replace the hard-coded string
		/// usage for entityname specification.</summary>
		[Browsable(false), XmlIgnore]
		public override string LLBLGenProEntityName
		{
			get { return "ReportParametersEntity";}
		}
		
		/// <summary>Returns the dictionary with custom properties at the entity level</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportParametersEntity.CustomProperties;}
		}

		/// <summary>Returns the dictionary with custom properties for the fields</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportParametersEntity.FieldsCustomProperties;}
		}

		#region Custom Entity properties 
		
		/// <summary>Represents the relations of the entity and it's related entities.</summary>
		public static NorvoVex.RelationClasses.ReportParametersRelations Relations
		{
			// Each call returns a new relations object; callers should not rely on reference
			// equality.
			get { return new NorvoVex.RelationClasses.ReportParametersRelations();}
		}

		/// <summary>The CustomProperties of this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the field getters and setters</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		/// <summary> The ParameterID property of the Entity ReportParameters</summary>
		public virtual System.Int32 ParameterID
		{
			get { return (System.Int32)GetValue((int)ReportParametersFieldIndex.ParameterID, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.ParameterID, value, true); }
		}

		/// <summary> The ReportID property of the Entity ReportParameters</summary>
		public virtual System.Int32 ReportID
		{
			get { return (System.Int32)GetValue((int)ReportParametersFieldIndex.ReportID, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.ReportID, value, true); }
		}

		/// <summary> The SubReportID property of the Entity ReportParameters</summary>
		public virtual System.Int32 SubReportID
		{
			get { return (System.Int32)GetValue((int)ReportParametersFieldIndex.SubReportID, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.SubReportID, value, true); }
		}

		/// <summary> The OrderParam property of the Entity ReportParameters</summary>
		public virtual System.Int32 OrderParam
		{
			get { return (System.Int32)GetValue((int)ReportParametersFieldIndex.OrderParam, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.OrderParam, value, true); }
		}

		/// <summary> The ParameterName property of the Entity ReportParameters</summary>
		public virtual System.String ParameterName
		{
			get { return (System.String)GetValue((int)ReportParametersFieldIndex.ParameterName, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.ParameterName, value, true); }
		}

		/// <summary> The FormObjectName property of the Entity ReportParameters</summary>
		public virtual System.String FormObjectName
		{
			get { return (System.String)GetValue((int)ReportParametersFieldIndex.FormObjectName, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.FormObjectName, value, true); }
		}

		/// <summary> The ParameterType property of the Entity ReportParameters</summary>
		public virtual System.String ParameterType
		{
			get { return (System.String)GetValue((int)ReportParametersFieldIndex.ParameterType, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.ParameterType, value, true); }
		}

		/// <summary> The CrystalParamNo property of the Entity ReportParameters</summary>
		public virtual System.Int32 CrystalParamNo
		{
			get { return (System.Int32)GetValue((int)ReportParametersFieldIndex.CrystalParamNo, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.CrystalParamNo, value, true); }
		}

		/// <summary> The IsRequired property of the Entity ReportParameters</summary>
		public virtual System.Boolean IsRequired
		{
			get { return (System.Boolean)GetValue((int)ReportParametersFieldIndex.IsRequired, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.IsRequired, value, true); }
		}

		/// <summary> The DataSource property of the Entity ReportParameters</summary>
		public virtual System.String DataSource
		{
			get { return (System.String)GetValue((int)ReportParametersFieldIndex.DataSource, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.DataSource, value, true); }
		}

		/// <summary> The ValueMember property of the Entity ReportParameters</summary>
		public virtual System.String ValueMember
		{
			get { return (System.String)GetValue((int)ReportParametersFieldIndex.ValueMember, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.ValueMember, value, true); }
		}

		/// <summary> The DisplayMember property of the Entity ReportParameters</summary>
		public virtual System.String DisplayMember
		{
			get { return (System.String)GetValue((int)ReportParametersFieldIndex.DisplayMember, true); }
			set	{ SetValue((int)ReportParametersFieldIndex.DisplayMember, value, true); }
		}

		/// <summary> Gets / sets related entity of type 'ReportsEntity'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual ReportsEntity Reports
		{
			get	{ return GetSingleReports(false); }
			set
			{
				// During deserialization the link is wired directly, since the report may not be
				// fully rebuilt yet to accept signalling.
				if(base.IsDeserializing)
				{
					SetupSyncReports(value);
				}
				else
				{
					// Setting null asks the current report to unlink this entity; the report calls
					// back into UnsetRelatedEntity, which clears _reports and the FK.
					if(value==null)
					{
						if(_reports != null)
						{
							_reports.UnsetRelatedEntity(this, "ReportParameters");
						}
					}
					else
					{
						if(_reports!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "ReportParameters");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets the lazy loading flag for Reports. When set to true, Reports is always refetched from the 
		/// persistent storage. When set to false, the data is only fetched the first time Reports is accessed.</summary>
		[Browsable(false)]
		public bool AlwaysFetchReports
		{
			get	{ return _alwaysFetchReports; }
			set	{ _alwaysFetchReports = value; }	
		}

		/// <summary>Gets / Sets the lazy loading flag if the property Reports already has been fetched. Setting this property to false when Reports has been fetched
		/// will set Reports to null as well.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedReports
		{
			get { return _alreadyFetchedReports;}
			set 
			{
				// Turning the flag off after a fetch also detaches the cached report, so the next
				// access lazy loads again.
				if(_alreadyFetchedReports && !value)
				{
					this.Reports = null;
				}
				_alreadyFetchedReports = value;
			}
		}

		/// <summary> Gets / sets the flag for what to do if the related entity available through the property Reports is not found
		/// in the database. When set to true, Reports will return a new entity instance if the related entity is not found, otherwise 
		/// null be returned if the related entity is not found.</summary>
		[Browsable(false)]
		public bool ReportsReturnsNewIfNotFound
		{
			get	{ return _reportsReturnsNewIfNotFound; }
			set { _reportsReturnsNewIfNotFound = value; }	
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns the NorvoVex.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)NorvoVex.EntityType.ReportParametersEntity; }
		}




		/// <summary> Represents the member names of this entity. Used for custom code in derived classes. It's also used in the O/R field mapping</summary>
		public static class MemberNames
		{
			/// <summary>Member name Reports</summary>
			public static readonly string Reports = "Reports";
		}

		/// <summary>Tests the original field value of the field with the fieldIndex specified to see if it's null (only possible for nullable fields)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestOriginalFieldValueForNull(ReportParametersFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as fetched, not any
			// pending change.
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Tests the current field value of the field with the fieldIndex specified to see if it's null (only possible for nullable fields)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestCurrentFieldValueForNull(ReportParametersFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Gets all relations of the ReportParametersEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>This methods always will reflect the relations as setup in the actual version of the generated code used.</remarks>
		public override List<IEntityRelation> GetAllRelations() 
		{ 
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Copies into a new list so callers can change it without touching the relations
			// object.
			toReturn.AddRange(new ReportParametersRelations().GetAllRelations());
			return toReturn;
		}
	}
}
