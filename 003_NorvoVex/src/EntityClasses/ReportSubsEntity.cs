///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using NorvoVex;
using NorvoVex.CollectionClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;


namespace NorvoVex.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportSubs'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ReportSubsEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Cached navigator to the owning report. It is kept in step with the ReportID foreign key
		/// by SetupSyncReports and DesetupSyncReports.
		/// </summary>
		private ReportsEntity _reports;
		/// <summary>
		/// _alreadyFetchedReports stops the Reports getter from reloading on every access.
		/// _alwaysFetchReports overrides that. _reportsReturnsNewIfNotFound decides whether a
		/// failed lazy load gives an empty entity or null.
		/// </summary>
		private bool	_alwaysFetchReports, _alreadyFetchedReports, _reportsReturnsNewIfNotFound;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Statics for the names of the member properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Reports</summary>
			public static readonly string Reports = "Reports";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.
		/// </summary>
		static ReportSubsEntity()
		{
			// The static dictionaries must exist before any instance can read CustomProperties or
			// FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}


				
		/// <summary> Initializes a new instance of the <see cref="ReportSubsEntity"/>.</summary>
		public ReportSubsEntity()
		{
			InitClassEmpty(null);
		}

		/// <summary>Initializes a new instance of the <see cref="ReportSubsEntity"/> </summary>
		/// <param name="subReportID">PK value for ReportSub which data should be fetched into this ReportSub object</param>
		public ReportSubsEntity(System.Int32 subReportID)
		{
			InitClassFetch(subReportID, null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportSubsEntity"/></summary>
		/// <param name="subReportID">PK value for ReportSub which data should be fetched into this ReportSub object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public ReportSubsEntity(System.Int32 subReportID, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(subReportID, null, prefetchPathToUse)	;
		}

		/// <summary>Initializes a new instance of the <see cref="ReportSubsEntity"/></summary>
		/// <param name="subReportID">PK value for ReportSub which data should be fetched into this ReportSub object</param>
		/// <param name="validator">The custom validator object for this ReportSubsEntity</param>
		public ReportSubsEntity(System.Int32 subReportID, IValidator validator)
		{
			InitClassFetch(subReportID, validator, null);
		}
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ReportSubsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The related report travels with the entity. Its AfterSave handler is hooked up again
			// here, because event subscriptions are not serialized.
			_reports = (ReportsEntity)info.GetValue("_reports", typeof(ReportsEntity));
			if(_reports!=null)
			{
				_reports.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// These keys must match the names written in GetObjectData.
			_reportsReturnsNewIfNotFound = info.GetBoolean("_reportsReturnsNewIfNotFound");
			_alwaysFetchReports = info.GetBoolean("_alwaysFetchReports");
			_alreadyFetchedReports = info.GetBoolean("_alreadyFetchedReports");
			// Runs last, after the members above are restored, so the base can rebuild field and
			// persistence info.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}
		

		/// <summary>Performs the desync setup when a FK field changes value, for the navigator which match FK fields with PK fields.</summary>
		/// <param name="fieldIndex">The index of the FK field which value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ReportSubsFieldIndex)fieldIndex)
			{
				// When the foreign key changes, the cached report no longer matches. It is
				// dropped, but the other side is not signalled and the key just set is not reset,
				// and the next access triggers a lazy load.
				case ReportSubsFieldIndex.ReportID:
					DesetupSyncReports(true, false);
					_alreadyFetchedReports = false;
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		#region Custom .NET event code 

		#endregion // Custom .NET event code

		#region Custom Entity code

		/// <summary>
		/// After XML deserialization, a report that came with the data counts as loaded, so the
		/// getter does not fetch it again.
		/// </summary>
		protected override void PostReadXmlFixups()
		{
			_alreadyFetchedReports = (_reports != null);
		}
	
		#region Included Code

		#endregion
		#endregion
		
		#region Relations code
		/// <summary>Obtains the relations for the 'Reports' field by running a switch on the fieldname.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>RelationCollection with the relation(s) object for field Reports</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Obtains the relations for the 'Reports' field by running a switch on the fieldname.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>RelationCollection with the relation(s) object for field Reports</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
		    RelationCollection toReturn = new RelationCollection();
		    switch(fieldName)
			{
				// Any other field name gives an empty collection rather than an error.
				case "Reports": toReturn.Add(Relations.ReportsEntityUsingReportID); break;

				default: break;
			}
			return toReturn;
		}
		#endregion
		
		/// <summary> ISerializable member. Serializes this entity's data into the info object.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion is serialized without its report, so the graph does
			// not carry a link that is about to go away.
			info.AddValue("_reports", (!this.MarkedForDeletion?_reports:null));
			info.AddValue("_reportsReturnsNewIfNotFound", _reportsReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchReports", _alwaysFetchReports);
			info.AddValue("_alreadyFetchedReports", _alreadyFetchedReports);
			// The base data is written after the entity's own keys; the deserialization
			// constructor reads them in the same way.
			base.GetObjectData(info, context);
		}



		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				case "Reports":
					// Set before the assignment so that the setter's path through GetSingleReports
					// does not start a database fetch.
					_alreadyFetchedReports = true;
					this.Reports = (ReportsEntity)entity;
					break;
				default:
					break;
			}
		}


		/// <summary> Sets the members of the entity, using the passed in IEntity object</summary>
		/// <param name="relatedEntity"> Related entity which holds info the member entity of this entity need to have.</param>
		/// <param name="fieldName">Name of field of which the related entity is specified</param>
		/// <remarks>Using this method is not recommended since this doesn't create a relation with the correct IEntityRelation object. When normal Dao actions are
		/// used it can result in unpredictable results</remarks>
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

		/// <summary> Unsets the members of the entity, using the entityname passed in. Unsetting happens by setting the member to null.</summary> 
		/// <param name="relatedEntity"> Related entity which holds info the member entity of this entity need to have.</param>
		/// <param name="fieldName">Name of field of which the related entity is to be unset</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Reports":
					// Drops the link and resets the ReportID foreign key. The related entity is
					// not signalled back, because this call usually comes from it.
					DesetupSyncReports(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entities, of type 'EntityClasses', which are related to this entity.</summary>
		/// <returns>List with all related entities</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity; the report is the side it depends on, listed below.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}

		/// <summary>Returns a list of all entities, of type 'EntityClasses', which are directly or indirectly related to this entity.</summary>
		/// <returns>List with all related entities</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			// Only a report already held in memory is returned; this method never loads one.
			if(_reports!=null)
			{
				toReturn.Add(_reports);
			}
			return toReturn;
		}

		/// <summary>Returns a list of all member entity collections, of type 'CollectionClasses', which are referenced by this entity. For hierarchical
		/// purposes only direct member collections are returned (so no member collections of member entities)</summary>
		/// <returns>List with all referenced member entity collections</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}


		/// <summary> Retrieves the entity using a PK value as the FK value for this entity.</summary>
		/// <param name="subReportID">FK value to use for retrieval of this entity</param>
		/// <remarks>This method doesn't consider projections, initialized fields, Current field values or other field value states.
		/// Use PerformDaoMethodCall() if you want to consider these states.</remarks>
		/// <returns>true if retrieval succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 subReportID) 
		{
			return FetchUsingPK(subReportID, null, null, null);
		}

		/// <summary> Retrieves the entity using a PK value as the FK value for this entity, using a specific prefetch path</summary>
		/// <param name="subReportID">FK value to use for retrieval of this entity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. This is the complete prefetch path. </param>
		/// <remarks>This method doesn't consider projections, initialized fields, Current field values or other field value states.
		/// Use PerformDaoMethodCall() if you want to consider these states.</remarks>
		/// <returns>true if retrieval succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 subReportID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(subReportID, prefetchPathToUse, null, null);
		}

		/// <summary> Retrieves the entity using a PK value as the FK value for this entity, using a specific prefetch path and Context</summary>
		/// <param name="subReportID">FK value to use for retrieval of this entity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. This is the complete prefetch path. </param>
		/// <param name="contextToUse">Context to be used for fetch, can be null</param>
		/// <remarks>Currently only methods with a context param are generated with a context param. I.o.w., the generated methods in this area
		/// can't always be called with a Context. </remarks>
		/// <returns>true if retrieval succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 subReportID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(subReportID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Retrieves the entity using a PK value as the FK value for this entity, using a specific prefetch path and Context</summary>
		/// <param name="subReportID">FK value to use for retrieval of this entity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. This is the complete prefetch path. </param>
		/// <param name="contextToUse">Context to be used for fetch, can be null</param>
		/// <param name="excludedIncludedFields">Fields which have to be used for include (or exclude) data fetch</param>
		/// <remarks>Not all generated methods are generated with an ExcludeIncludeFieldsList due to backward compatibility reasons.</remarks>
		/// <returns>true if retrieval succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 subReportID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(subReportID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		
		/// <summary>Refetches this entity from the persistent storage. Refetch is used to refresh the entity, for example after a Save() action, to synchronize
		/// the in-memory representation with persistent storage, e.g. the Database. If the entity isn't persistent, it returns without doing anything. 
		/// If the entity is out-of-sync, out-of-sync elements in the entity graph are updated and saved, before the refetch is performed. When the refetch is
		/// performed, the prefetch path you specified earlier is used to refetch the entity. If a field is named as a concurrency field then that field
		/// is used as a concurrency predicate to detect whether the entity was changed by another party.</summary>
		/// <exception cref="ORMConcurrencyException">Thrown when the entity was concurrently changed by another party and therefore couldn't be retrieved anymore.
		/// </exception>
		/// <returns>false if the refetch failed, for example when the entity is in TPH and is of a subtype, and the entity isn't of the subtype 
		/// required to fetch the entity. Otherwise it returns true.
		/// </returns>
		public override bool Refetch()
		{
			// Refetches by the current primary key with no prefetch path, context or field list.
			return Fetch(this.SubReportID, null, null, null);
		}	

		/// <summary>Determines whether the original value of the field specified is NULL</summary>
		/// <returns>true if the field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReportSubsFieldIndex fieldIndex)
		{
			// Reads the stored field value, with no check of whether it was changed in memory
			// since the fetch.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the current value of the field specified is NULL</summary>
		/// <returns>true if the field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReportSubsFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Custom Entity Methods

		/// <summary>Gets the related data objects of this entity, keyed by the name of the field they're mapped on.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Reports", _reports);
			return toReturn;
		}

		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return (new ReportSubsRelations()).GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'ReportsEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'ReportsEntity' which is related to this entity.</returns>
		public ReportsEntity GetSingleReports()
		{
			return GetSingleReports(false);
		}

		/// <summary>Retrieves the related entity of type 'ReportsEntity' which is related to this entity.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch another instance from persistent storage</param>
		/// <returns>A fetched entity of type 'ReportsEntity' which is related to this entity.</returns>
		public virtual ReportsEntity GetSingleReports(bool forceFetch)
		{
			// Loading is skipped during serialization, deserialization and design mode, so a
			// database call never happens at those times.
			if( ( !_alreadyFetchedReports || forceFetch || _alwaysFetchReports) && !base.IsSerializing && !base.IsDeserializing && !base.InDesignMode)
			{
				// Asked even when the fetch is skipped. If lazy loading is suppressed, the code
				// below keeps the current report, or gives an empty one when none is held.
				bool shouldProcessFurther = base.CheckIfLazyLoadingShouldOccur(ReportSubsEntity.Relations.ReportsEntityUsingReportID);
				ReportsEntity newEntity =new ReportsEntity();
				if(base.ParticipatesInTransaction)
				{
					// The empty report joins the transaction before the fetch so that it reads
					// inside the same transaction. It is taken out again below if nothing was
					// found.
					base.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(shouldProcessFurther)
				{
					fetchResult = newEntity.FetchUsingPK(this.ReportID);
				}
				if(fetchResult)
				{
					if(this.ActiveContext != null)
					{
						// The context may hand back an instance it already tracks, so one report
						// maps to a single object.
						newEntity = (ReportsEntity)this.ActiveContext.Get(newEntity);
					}
					this.Reports = newEntity;
				}
				else
				{
					if(_reportsReturnsNewIfNotFound)
					{
						// The second half reduces to _reports==null. An existing report is
						// replaced only when a real fetch was tried.
						if(shouldProcessFurther || (!shouldProcessFurther && _reports==null))
						{
							this.Reports = newEntity;
						}
					}
					else
					{
						this.Reports = null;
					}
				}
				// A failed fetch leaves the flag false, so the next access tries again.
				_alreadyFetchedReports = fetchResult;
				if(base.ParticipatesInTransaction && (!fetchResult))
				{
					base.Transaction.Remove(newEntity);
				}
			}
			return _reports;
		}
		#endregion

		/// <summary> Performs the insert action of a new Entity to the persistent storage.</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool InsertEntity()
		{
			ReportSubsDAO dao = (ReportSubsDAO)CreateDAOInstance();
			// Inserts through this entity's transaction, if it has one.
			return dao.AddNew(base.Fields, base.Transaction);
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_reports!=null)
			{
				// Keeps the related report in the same context as this entity.
				_reports.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Performs the update action of an existing Entity to the persistent storage.</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			ReportSubsDAO dao = (ReportSubsDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction);
		}

		/// <summary> Performs the update action of an existing Entity to the persistent storage.</summary>
		/// <param name="updateRestriction">Predicate expression, meant for concurrency checks in an Update query</param>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			ReportSubsDAO dao = (ReportSubsDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction, updateRestriction);
		}
		
		#region Class Property Declarations
		/// <summary> Gets / sets the value of the field SubReportID. <br/><br/>  </summary>
		public virtual System.Int32 SubReportID
		{
			get { return (System.Int32)GetValue((int)ReportSubsFieldIndex.SubReportID, true); }
			set	{ SetValue((int)ReportSubsFieldIndex.SubReportID, value, true); }
		}

		/// <summary> Gets / sets the value of the field ReportID. <br/><br/>  </summary>
		public virtual System.Int32 ReportID
		{
			get { return (System.Int32)GetValue((int)ReportSubsFieldIndex.ReportID, true); }
			set	{ SetValue((int)ReportSubsFieldIndex.ReportID, value, true); }
		}

		/// <summary> Gets / sets the value of the field OrderSub. <br/><br/>  </summary>
		public virtual System.Int32 OrderSub
		{
			get { return (System.Int32)GetValue((int)ReportSubsFieldIndex.OrderSub, true); }
			set	{ SetValue((int)ReportSubsFieldIndex.OrderSub, value, true); }
		}

		/// <summary> Gets / sets the value of the field Filename. <br/><br/>  </summary>
		public virtual System.String Filename
		{
			get { return (System.String)GetValue((int)ReportSubsFieldIndex.Filename, true); }
			set	{ SetValue((int)ReportSubsFieldIndex.Filename, value, true); }
		}
	
		/// <summary> Represents the navigator which is mapped onto the association between the <see cref="ReportSubsEntity"/> and the <see cref="ReportsEntity"/> entity (many to one, from the point of view of the <see cref="ReportSubsEntity"/>)</summary>
		[Browsable(false)]
		public virtual ReportsEntity Reports
		{
			get	{ return GetSingleReports(false); }
			set				
			{
				// The XML deserializer sets the property directly, so the sync is done here
				// without telling the other side.
				if(base.IsDeserializing)
				{
					// legacy xml deserialization routine
					SetupSyncReports(value);
				}
				else
				{
					if(value==null)
					{
						if(_reports != null)
						{
							// Clearing is routed through the report, which then calls back
							// UnsetRelatedEntity here. Setting a null report when none is held
							// does nothing.
							_reports.UnsetRelatedEntity(this, "ReportSubs");
						}						
					}
					else
					{
						if(_reports!=value)
						{
							// Linking is routed through the report, which calls back
							// SetRelatedEntity here and sets ReportID. Assigning the report
							// already held does nothing.
							value.SetRelatedEntity(this, "ReportSubs");
						}						
					}
				}
			}

		}

		/// <summary> Gets / sets the lazy loading flag for Reports. </summary>
		/// <remarks>true if the Reports should always be fetched from the database when the Reports property is accessed, regardless if it's already fetched and available in memory. When
		/// set to false, the property will not refetch the related entity every time it's accessed. Default: false.</remarks> 
		[Browsable(false)]
		public bool AlwaysFetchReports
		{
			get	{ return _alwaysFetchReports; }
			set	{ _alwaysFetchReports = value; }
		}

		/// <summary> Informs this entity if the related entity was already fetched. If not fetched, it can fetch the related entity when it's asked
		/// for. </summary>
		/// <remarks>true if the Reports is already fetched, otherwise false.</remarks> 
		[Browsable(false)]
		public bool AlreadyFetchedReports
		{
			get { return _alreadyFetchedReports;}
			set 
			{
				// Turning the flag off also drops a report held in memory, so the next access
				// loads it fresh.
				if(_alreadyFetchedReports && !value)
				{
					this.Reports = null;
				}
				_alreadyFetchedReports = value;
			}
		}

		/// <summary> Gets / sets property holding a new instance of an entity returned by a property if that entity hasn't been fetched yet.
		/// If true when a new instance is created it's also returned, otherwise null is returned.</summary>
		/// <value>True if related entity Reports should create a new instance if not found, false otherwise.</value>
		[Browsable(false)]
		public bool ReportsReturnsNewIfNotFound
		{
			get { return _reportsReturnsNewIfNotFound; }
			set { _reportsReturnsNewIfNotFound = value; }
		}

		#endregion
		
		#region LLBLGen Pro OR Mapper code

		#region Class Member Init Methods

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use for this entity.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			// Field container and IsNew are set before InitClassMembers, so that dependency
			// injection sees a complete new entity.
			OnInitializing();
			this.Fields = CreateFields();
			this.IsNew = true;
			this.Validator = validatorToUse;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Creates the Fields container used by the entity</summary>
		/// <returns>A ready to use IEntityFields implementation.</returns>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportSubsEntity);
		}

		/// <summary> Creates a new transaction object. </summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns>A ready to use ITransaction instance</returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}

		/// <summary> Creates a new ITypeDefaultValue instance</summary>
		/// <returns>A ready to use ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return (ITypeDefaultValue) new TypeDefaultValue();
		}

		/// <summary> Initializes the class for fetching a single entity</summary>
		protected virtual void InitClassFetch(System.Int32 subReportID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();

			this.Validator = validator;
			// Members are set up here before the fields exist, the opposite of InitClassEmpty;
			// dependency injection therefore runs without a field container.
			InitClassMembers();

			this.Fields = CreateFields();

			// precondition: PK fields set
			bool success = Fetch(subReportID, prefetchPathToUse, null, null);
			// If no row was found, the entity stays new, with only the primary key value set.
			this.IsNew = !success;

			OnInitialized();
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			_reports = null;
			// By default a failed lazy load gives an empty report rather than null.
			_reportsReturnsNewIfNotFound = true;
			_alwaysFetchReports = false;
			_alreadyFetchedReports = false;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Every description is an empty string; the keys exist so that lookups by field name
			// always find an entry.
			_customProperties.Add("Description", @"");
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SubReportID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ReportID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OrderSub", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filename", fieldHashtable);
		}
		#endregion

		#region Entity Relation Helper Functions
		/// <summary> Desets the sync logic for member _reports and clears all fields / resets all flags which were set as a result of the sync logic on the fields.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the currently related entity, otherwise it won't.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the currently related entity.</param>
		private void DesetupSyncReports(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final array lists the foreign key field indexes to reset; ReportID is the only
			// one.
			this.PerformDesetupSyncRelatedEntity( _reports, new PropertyChangedEventHandler( OnReportsPropertyChanged ), "Reports", ReportSubsEntity.Relations.ReportsEntityUsingReportID, true, signalRelatedEntity, "ReportSubs", resetFKFields, new int[] { (int)ReportSubsFieldIndex.ReportID } );		
			_reports = null;
		}
		
		/// <summary> setups the sync logic for member _reports </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReports(IEntity relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link, including
			// ReportID, is fully undone before the new one is set up.
			if(_reports!=relatedEntity)
			{		
				DesetupSyncReports(true, true);
				_reports = (ReportsEntity)relatedEntity;
				// The empty field list means no property change on the report triggers desync.
				// This matches the empty switch in OnReportsPropertyChanged.
				this.PerformSetupSyncRelatedEntity( _reports, new PropertyChangedEventHandler( OnReportsPropertyChanged ), "Reports", ReportSubsEntity.Relations.ReportsEntityUsingReportID, true, ref _alreadyFetchedReports, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity ReportsEntity. These events are used for desynchronization of entities.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnReportsPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the report is watched, so every change falls through.
			switch(e.PropertyName)
			{			
				default:
					break;
			}
		}

		#endregion
		
		/// <summary> Fetches the entity from the persistent storage.</summary>
		/// <param name="subReportID">FK value to use for retrieval of this entity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. This is the complete prefetch path. </param>
		/// <param name="contextToUse">Context to be used for fetch, can be null</param>
		/// <param name="excludedIncludedFields">Fields which have to be used for include (or exclude) data fetch</param>
		/// <returns>true if succeeded, false otherwise</returns>
		private bool Fetch(System.Int32 subReportID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				// OnFetchComplete in the finally block runs even when the DAO throws, so the two
				// calls always come in pairs.
				OnFetch(); // call for framework fetch logic
				
				// Fetch the entity
				IDao dao = this.CreateDAOInstance();
	
				((IEntityFieldCore)this.Fields[0]).ForcedCurrentValueWrite(subReportID);
				// Success is judged by the field state, not by a return value. Row not found
				// leaves the state as it was and gives false.
				dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Requested DAO object</returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateReportSubsDAO();
		}

		/// <summary>Creates a new entity collection factory instance so code which is in the base class can still use the proper factory object to create entity collections.</summary>
		/// <returns>Requested factory</returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new ReportSubsEntityFactory();
		}

		#region Class Property Declarations
		/// <summary> Gets the relations object with the relationships this entity has with other entities</summary>
		/// <remarks>See also Relations class</remarks>
		public static ReportSubsRelations Relations { get { return new ReportSubsRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		
		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch a preconfigured list of related entities, related to this entity, which had the role: 'Reports'.</summary>
		public static IPrefetchPathElement PrefetchPathReports
		{
			// Takes the single relation from GetRelationsForField("Reports"); renaming that case
			// would make this index throw.
			get	{ return new PrefetchPathElement((IEntityCollection) new ReportsCollection(), (IEntityRelation)GetRelationsForField("Reports")[0], (int)NorvoVex.EntityType.ReportSubsEntity, (int)NorvoVex.EntityType.ReportsEntity, 0, null, null, null, "Reports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets the name of this entity.</summary>
		/// <returns>the name of this entity as it is known to the LLBLGenPro runtime library</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string LLBLGenProEntityName { get { return "ReportSubsEntity"; } }
		/// <summary>Gets the custom properties for a specific type.</summary>
		/// <remarks>These custom properties are available as base custom properties, so when an entity is based on a certain type and
		/// another one on another type, then these properties are available together with the properties specific for this entity type.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ReportSubsEntity.CustomProperties;}}

		/// <summary> The custom properties for the field of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the fields for this type.</summary>
		/// <remarks>These custom properties are available as base custom properties, so when an entity is based on a certain type and
		/// another one on another type, then these properties are available together with the properties specific for this entity type.
		/// The returned Dictionary contains per fieldname a dictionary of name-value pairs.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ReportSubsEntity.FieldsCustomProperties;}}

		/// <summary>Returns true if this entity supports subtypes, so if this entity is a supertype of other entities in an inheritance structure. False otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The InheritanceHierarchyType value this instance is in.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue{ get { return (int)NorvoVex.EntityType.ReportSubsEntity; } }
		#endregion
		#endregion

		#region Included code

		#endregion
	}
}
