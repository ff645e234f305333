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

namespace NorvoVex.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Reports'.<br/><br/></summary>
	[Serializable]
	public class ReportsEntity : CommonEntityBase, ISerializable
	{
		private NorvoVex.CollectionClasses.ReportParametersCollection _reportParameters;
		private bool	_alwaysFetchReportParameters, _alreadyFetchedReportParameters;
		private NorvoVex.CollectionClasses.ReportSubsCollection _reportSubs;
		private bool	_alwaysFetchReportSubs, _alreadyFetchedReportSubs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;





		/// <summary> Initializes the ReportsEntity class</summary>
		static ReportsEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="ReportsEntity"/> class.</summary>
		public ReportsEntity()
		{
			InitClassEmpty(null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="ReportsEntity"/> class.</summary>
		/// <param name="reportID">PK value for Reports which data should be fetched into this Reports object</param>
		public ReportsEntity(System.Int32 reportID)
		{
			InitClassFetch(reportID, null, null);
		}
				
	
		/// <summary> Initializes a new instance of the <see cref="ReportsEntity"/> class.</summary>
		/// <param name="reportID">PK value for Reports which data should be fetched into this Reports object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		public ReportsEntity(System.Int32 reportID, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(reportID, null, prefetchPathToUse);
		}
		
		/// <summary> Initializes a new instance of the <see cref="ReportsEntity"/> class.</summary>
		/// <param name="reportID">PK value for Reports which data should be fetched into this Reports object</param>
		/// <param name="validator">The custom validator object for this ReportsEntity</param>
		public ReportsEntity(System.Int32 reportID, IValidator validator)
		{
			InitClassFetch(reportID, validator, null);
		}


		/// <summary> Private constructor, for materialized Templates: Deserialization constructor.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		protected ReportsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._reportParameters = (NorvoVex.CollectionClasses.ReportParametersCollection)info.GetValue("_reportParameters", typeof(NorvoVex.CollectionClasses.ReportParametersCollection));
			_alwaysFetchReportParameters = info.GetBoolean("_alwaysFetchReportParameters");
			_alreadyFetchedReportParameters = info.GetBoolean("_alreadyFetchedReportParameters");

			this._reportSubs = (NorvoVex.CollectionClasses.ReportSubsCollection)info.GetValue("_reportSubs", typeof(NorvoVex.CollectionClasses.ReportSubsCollection));
			_alwaysFetchReportSubs = info.GetBoolean("_alwaysFetchReportSubs");
			_alreadyFetchedReportSubs = info.GetBoolean("_alreadyFetchedReportSubs");

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the desync setup when a FK field value has been changed. The entity will sync itself with the related entity object
		/// which is referenced by the FK field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}



		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Post read XML processing hook. Is called after object is read from XML stream.</summary>
		protected override void PostReadXmlFixups()
		{
			_alreadyFetchedReportParameters = (_reportParameters.Count > 0);
			_alreadyFetchedReportSubs = (_reportSubs.Count > 0);
		}
		


		/// <summary>Returns the relations this entity has with other entities for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned.</param>
		/// <returns>Relations for the requested field.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ReportsEntity.GetRelationsForField(fieldName);
		}



		/// <summary>Returns the relations this entity has with other entities. Creates a new collection on every call.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned.</param>
		/// <returns>Relations for the requested field, or an empty collection if the field is unknown.</returns>
		public new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ReportParameters":
					toReturn.Add(Relations.ReportParametersEntityUsingReportID);
					break;
				case "ReportSubs":
					toReturn.Add(Relations.ReportSubsEntityUsingReportID);
					break;
				default:
					break;
			}
			return toReturn;
		}


#if (!SILVERLIGHT && !PocketPC && !WindowsCE)
		/// <summary> Gets the <see cref="System.Runtime.Serialization.ISerializable"/> data of this entity.</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("_reportParameters", (!this.MarkedForDeletion?_reportParameters:null));
			info.AddValue("_alwaysFetchReportParameters", _alwaysFetchReportParameters);
			info.AddValue("_alreadyFetchedReportParameters", _alreadyFetchedReportParameters);
			info.AddValue("_reportSubs", (!this.MarkedForDeletion?_reportSubs:null));
			info.AddValue("_alwaysFetchReportSubs", _alwaysFetchReportSubs);
			info.AddValue("_alreadyFetchedReportSubs", _alreadyFetchedReportSubs);

			
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				case "ReportParameters":
					_alreadyFetchedReportParameters = true;
					if(entity!=null)
					{
						this.ReportParameters.Add((ReportParametersEntity)entity);
					}
					break;
				case "ReportSubs":
					_alreadyFetchedReportSubs = true;
					if(entity!=null)
					{
						this.ReportSubs.Add((ReportSubsEntity)entity);
					}
					break;
				default:
					break;
			}
		}
		
		/// <summary>Adds the related entity to the collection which maps onto the field specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which maps onto the related entity being set.</param>
		/// <remarks>used by EntityFactories.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReportParameters":
					_reportParameters.Add((ReportParametersEntity)relatedEntity);
					break;
				case "ReportSubs":
					_reportSubs.Add((ReportSubsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReportParameters":
					base.PerformRelatedEntityRemoval(_reportParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportSubs":
					base.PerformRelatedEntityRemoval(_reportSubs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets the related entities this entity depends on. This entity has none.</summary>
		/// <returns>An empty list</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}

		/// <summary>Gets the related entities which depend on this entity as single entities. This entity has none.</summary>
		/// <returns>An empty list</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>IEntityCollection list with all entity collection member variables</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			toReturn.Add(_reportParameters);
			toReturn.Add(_reportSubs);

			return toReturn;
		}




		/// <summary> Fetches the entity using the primary key value specified.</summary>
		/// <param name="reportID">PK value of the entity to fetch</param>
		public bool FetchUsingPK(System.Int32 reportID)
		{
			return FetchUsingPK(reportID, null, null, null);
		}

		/// <summary>Fetches the entity using the primary key value specified, using the specified prefetch path.</summary>
		/// <param name="reportID">PK value of the entity to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		public bool FetchUsingPK(System.Int32 reportID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(reportID, prefetchPathToUse, null, null);
		}
		
		/// <summary>Fetches the entity using the primary key value specified, using the specified prefetch path / context.</summary>
		/// <param name="reportID">PK value of the entity to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		/// <param name="contextToUse">The context to use.</param>
		public bool FetchUsingPK(System.Int32 reportID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(reportID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary>Fetches the entity using the primary key value specified, using the specified prefetch path / context.</summary>
		/// <param name="reportID">PK value of the entity to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		/// <param name="contextToUse">The context to use.</param>
		/// <param name="excludedIncludedFields">The fields to exclude / included when fetching with the context.</param>
		public bool FetchUsingPK(System.Int32 reportID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(reportID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}



		/// <summary>Refetches this entity from the persistent storage.</summary>
		/// <returns>true if the refetch was successful, false if not.</returns>
		public override bool Refetch()
		{
			return Fetch(this.ReportID, null, null, null);
		}
	


		/// <summary> Tests the original value of the specified fieldIndex for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the specified field contains a null value.</returns>
		public bool TestOriginalFieldValueForNull(ReportsFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests the field specified by fieldIndex for the current value to be NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if current value of the field is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReportsFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns an relation set which contains all the valid relationobjects for this element</summary>
		/// <returns>a relation set with all relationobjects for this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new NorvoVex.RelationClasses.ReportsRelations().GetAllRelations();
		}
		
		/// <summary> Retrieves in an efficient way the related ReportParametersEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <returns>Filled collection of type 'ReportParametersEntity'</returns>
		public NorvoVex.CollectionClasses.ReportParametersCollection GetMultiReportParameters(bool forceFetch)
		{
			return GetMultiReportParameters(forceFetch, _reportParameters.EntityFactoryToUse, null);
		}

		/// <summary> Retrieves in an efficient way the related ReportParametersEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <param name="filter">Extra filter to limit the collection to fetch</param>
		/// <returns>Filled collection of type 'ReportParametersEntity'</returns>
		public NorvoVex.CollectionClasses.ReportParametersCollection GetMultiReportParameters(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiReportParameters(forceFetch, _reportParameters.EntityFactoryToUse, filter);
		}

		/// <summary> Retrieves in an efficient way the related ReportParametersEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <param name="entityFactoryToUse">The factory instance to use, if a factory is specified for the requested collection.</param>
		/// <returns>Filled collection of type 'ReportParametersEntity'</returns>
		public NorvoVex.CollectionClasses.ReportParametersCollection GetMultiReportParameters(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiReportParameters(forceFetch, entityFactoryToUse, null);
		}
	
		/// <summary> Retrieves in an efficient way the related ReportParametersEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <param name="entityFactoryToUse">The factory instance to use, if a factory is specified for the requested collection.</param>
		/// <param name="filter">Extra filter to limit the collection to fetch</param>
		/// <returns>Filled collection of type 'ReportParametersEntity'</returns>
		public virtual NorvoVex.CollectionClasses.ReportParametersCollection GetMultiReportParameters(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			if( ( !_alreadyFetchedReportParameters || forceFetch || _alwaysFetchReportParameters) && !base.IsSerializing && !base.IsDeserializing && !base.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_reportParameters.ParticipatesInTransaction)
				{
					base.Transaction.Add(_reportParameters);
				}
				_reportParameters.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse != null)
				{
					_reportParameters.EntityFactoryToUse = entityFactoryToUse;
				}
				_reportParameters.GetMultiManyToOne(this, filter);
				_reportParameters.SuppressClearInGetMulti=false;
				_alreadyFetchedReportParameters = true;
			}
			return _reportParameters;
		}

		/// <summary> Sets the collection parameters for the collection for 'ReportParameters'. These settings will be taken into account
		/// when the property ReportParameters is requested or GetMultiReportParameters is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">The order by specifics.</param>
		public virtual void SetCollectionParametersReportParameters(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_reportParameters.SortClauses=sortClauses;
			_reportParameters.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary> Retrieves in an efficient way the related ReportSubsEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <returns>Filled collection of type 'ReportSubsEntity'</returns>
		public NorvoVex.CollectionClasses.ReportSubsCollection GetMultiReportSubs(bool forceFetch)
		{
			return GetMultiReportSubs(forceFetch, _reportSubs.EntityFactoryToUse, null);
		}

		/// <summary> Retrieves in an efficient way the related ReportSubsEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <param name="filter">Extra filter to limit the collection to fetch</param>
		/// <returns>Filled collection of type 'ReportSubsEntity'</returns>
		public NorvoVex.CollectionClasses.ReportSubsCollection GetMultiReportSubs(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiReportSubs(forceFetch, _reportSubs.EntityFactoryToUse, filter);
		}

		/// <summary> Retrieves in an efficient way the related ReportSubsEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <param name="entityFactoryToUse">The factory instance to use, if a factory is specified for the requested collection.</param>
		/// <returns>Filled collection of type 'ReportSubsEntity'</returns>
		public NorvoVex.CollectionClasses.ReportSubsCollection GetMultiReportSubs(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiReportSubs(forceFetch, entityFactoryToUse, null);
		}
	
		/// <summary> Retrieves in an efficient way the related ReportSubsEntity objects using a relation of type 1:n</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related data and will refetch the data from the persistent storage</param>
		/// <param name="entityFactoryToUse">The factory instance to use, if a factory is specified for the requested collection.</param>
		/// <param name="filter">Extra filter to limit the collection to fetch</param>
		/// <returns>Filled collection of type 'ReportSubsEntity'</returns>
		public virtual NorvoVex.CollectionClasses.ReportSubsCollection GetMultiReportSubs(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			if( ( !_alreadyFetchedReportSubs || forceFetch || _alwaysFetchReportSubs) && !base.IsSerializing && !base.IsDeserializing && !base.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_reportSubs.ParticipatesInTransaction)
				{
					base.Transaction.Add(_reportSubs);
				}
				_reportSubs.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse != null)
				{
					_reportSubs.EntityFactoryToUse = entityFactoryToUse;
				}
				_reportSubs.GetMultiManyToOne(this, filter);
				_reportSubs.SuppressClearInGetMulti=false;
				_alreadyFetchedReportSubs = true;
			}
			return _reportSubs;
		}

		/// <summary> Sets the collection parameters for the collection for 'ReportSubs'. These settings will be taken into account
		/// when the property ReportSubs is requested or GetMultiReportSubs is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">The order by specifics.</param>
		public virtual void SetCollectionParametersReportSubs(Int64 maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_reportSubs.SortClauses=sortClauses;
			_reportSubs.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}



		/// <summary>Inserts the entity into the database.</summary>
		protected override bool InsertEntity()
		{
			ReportsDAO dao = (ReportsDAO)CreateDAOInstance();
			return dao.AddNew(base.Fields, base.Transaction);
		}

		/// <summary>
		/// Add internals to context, usefull for providing references
		/// It will set for example the FK fields availablity for referenced objects which, uptill then, were considered
		/// to be new, and so didn't had their available FK fields set yet. 
		/// </summary>
		protected override void AddInternalsToContext()
		{
			_reportParameters.ActiveContext = base.ActiveContext;
			_reportSubs.ActiveContext = base.ActiveContext;
		}

		/// <summary>Updates the entity into the database.</summary>
		protected override bool UpdateEntity()
		{
			ReportsDAO dao = (ReportsDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction);
		}

		/// <summary>Updates the entity using the update restriction specified into the database.</summary>
		/// <param name="updateRestriction">The restriction to apply to the update action.</param>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			ReportsDAO dao = (ReportsDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction, updateRestriction);
		}



		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		
			_customProperties.Add("Description", @"");

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("ReportID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("CategoryID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("ReportName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("LongDesciption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("CriteriaPage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("CustomMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("Client", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");			
			_fieldsCustomProperties.Add("DataSource", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			_reportParameters = new NorvoVex.CollectionClasses.ReportParametersCollection(new ReportParametersEntityFactory());
			_reportParameters.SetContainingEntityInfo(this, "Reports");
			_alwaysFetchReportParameters = false;
			_alreadyFetchedReportParameters = false;
			_reportSubs = new NorvoVex.CollectionClasses.ReportSubsCollection(new ReportSubsEntityFactory());
			_reportSubs.SetContainingEntityInfo(this, "Reports");
			_alwaysFetchReportSubs = false;
			_alreadyFetchedReportSubs = false;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Fetches the entity with PK value <i>reportID</i> using the prefetch path specified.</summary>
		/// <param name="reportID">PK value of the entity to fetch</param>
		/// <param name="validator">The validator object for this ReportsEntity</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		protected virtual void InitClassFetch(System.Int32 reportID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			base.Validator = validator;
			InitClassMembers();
			Fields = CreateFields();
			bool wasSuccessful = Fetch(reportID, prefetchPathToUse, null, null);
			base.IsNew = !wasSuccessful;

			OnInitialized();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">The validator to use.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			Fields = CreateFields();
			base.IsNew = true;
			base.Validator = validatorToUse;
			InitClassMembers();
	
			OnInitialized();
		}
				
		/// <summary> Creates the fields object for this type.</summary>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ReportsEntity);
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}
		
		/// <summary>Creates a new typedefaultvalue provider object, responsible for supplying default values for each field in this entity, if available.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

#if (!SILVERLIGHT && !PocketPC && !WindowsCE)
		/// <summary> Returns the related entity collections of this entity, per name of the relation property.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ReportParameters", _reportParameters);
			toReturn.Add("ReportSubs", _reportSubs);
			return toReturn;
		}
#endif
		/// <summary> Creates a new instance of the related DAO class.</summary>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateReportsDAO();
		}


		/// <summary> Fetches the entity with the PK value specified into this instance.</summary>
		/// <param name="reportID">PK value of the entity to fetch</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		/// <param name="contextToUse">The context to use.</param>
		/// <param name="excludedIncludedFields">The fields to exclude / included when fetching.</param>
		/// <returns>true if the entity was fetched, false otherwise.</returns>
		private bool Fetch(System.Int32 reportID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				Fields[(int)ReportsFieldIndex.ReportID].ForcedCurrentValueWrite(reportID);
				dao.FetchExisting(this, base.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				bool fetchResult = Fields.State == EntityState.Fetched;
				return fetchResult;
			}
			finally
			{
				OnFetchComplete();
			}
		}


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new ReportsEntityFactory();
		}


		#region Class Property Declarations

		/// <summary> Gets the Relations collection for easy in-memory related entity filtering whih returns all the relations of this entity to other entity classes.</summary>
		public static NorvoVex.RelationClasses.ReportsRelations Relations
		{
			get	{ return new NorvoVex.RelationClasses.ReportsRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the DataBinding extenders, but can be used by other code as well.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a collection of IPrefetchPathElement objects, which represents an elegant way of specifying the relations to walk when using prefetch</summary>
		/// <remarks>Mainly used in combination with the DAO.FetchEntityCollection() method and in constructors of new EntityCollections.</remarks>
		public static IPrefetchPathElement PrefetchPathReportParameters
		{
			get	{ return new PrefetchPathElement((IEntityCollection)(new NorvoVex.CollectionClasses.ReportParametersCollection()),(IEntityRelation)GetRelationsForField("ReportParameters")[0], (int)NorvoVex.EntityType.ReportsEntity, (int)NorvoVex.EntityType.ReportParametersEntity, 0, null, null, null, "ReportParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary> Gets a collection of IPrefetchPathElement objects, which represents an elegant way of specifying the relations to walk when using prefetch</summary>
		/// <remarks>Mainly used in combination with the DAO.FetchEntityCollection() method and in constructors of new EntityCollections.</remarks>
		public static IPrefetchPathElement PrefetchPathReportSubs
		{
			get	{ return new PrefetchPathElement((IEntityCollection)(new NorvoVex.CollectionClasses.ReportSubsCollection()),(IEntityRelation)GetRelationsForField("ReportSubs")[0], (int)NorvoVex.EntityType.ReportsEntity, (int)NorvoVex.EntityType.ReportSubsEntity, 0, null, null, null, "ReportSubs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets the name of the entity. Used by variour library routines.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string LLBLGenProEntityName { get { return "ReportsEntity";}	}


		/// <summary>Gets a list of all custom properties for the type of this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ReportsEntity.CustomProperties;} }

		/// <summary>Gets the custom properties for a field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets a list of all custom properties for the fields of this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ReportsEntity.FieldsCustomProperties;} }

		/// <summary>The ReportID property of the Entity Reports<br/><br/></summary>
		/// <remarks>Primary key field</remarks>
		public virtual System.Int32 ReportID
		{
			get { return (System.Int32)GetValue((int)ReportsFieldIndex.ReportID, true); }
			set	{ SetValue((int)ReportsFieldIndex.ReportID, value, true);	}
		}

		/// <summary>The CategoryID property of the Entity Reports<br/><br/></summary>
		public virtual System.Int32 CategoryID
		{
			get { return (System.Int32)GetValue((int)ReportsFieldIndex.CategoryID, true); }
			set	{ SetValue((int)ReportsFieldIndex.CategoryID, value, true);	}
		}

		/// <summary>The ReportName property of the Entity Reports<br/><br/></summary>
		public virtual System.String ReportName
		{
			get { return (System.String)GetValue((int)ReportsFieldIndex.ReportName, true); }
			set	{ SetValue((int)ReportsFieldIndex.ReportName, value, true);	}
		}

		/// <summary>The FileName property of the Entity Reports<br/><br/></summary>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)ReportsFieldIndex.FileName, true); }
			set	{ SetValue((int)ReportsFieldIndex.FileName, value, true);	}
		}

		/// <summary>The LongDesciption property of the Entity Reports<br/><br/></summary>
		public virtual System.String LongDesciption
		{
			get { return (System.String)GetValue((int)ReportsFieldIndex.LongDesciption, true); }
			set	{ SetValue((int)ReportsFieldIndex.LongDesciption, value, true);	}
		}

		/// <summary>The CriteriaPage property of the Entity Reports<br/><br/></summary>
		public virtual System.String CriteriaPage
		{
			get { return (System.String)GetValue((int)ReportsFieldIndex.CriteriaPage, true); }
			set	{ SetValue((int)ReportsFieldIndex.CriteriaPage, value, true);	}
		}

		/// <summary>The CustomMethod property of the Entity Reports<br/><br/></summary>
		public virtual System.String CustomMethod
		{
			get { return (System.String)GetValue((int)ReportsFieldIndex.CustomMethod, true); }
			set	{ SetValue((int)ReportsFieldIndex.CustomMethod, value, true);	}
		}

		/// <summary>The Client property of the Entity Reports<br/><br/></summary>
		public virtual System.Int32 Client
		{
			get { return (System.Int32)GetValue((int)ReportsFieldIndex.Client, true); }
			set	{ SetValue((int)ReportsFieldIndex.Client, value, true);	}
		}

		/// <summary>The DataSource property of the Entity Reports<br/><br/></summary>
		public virtual System.String DataSource
		{
			get { return (System.String)GetValue((int)ReportsFieldIndex.DataSource, true); }
			set	{ SetValue((int)ReportsFieldIndex.DataSource, value, true);	}
		}

		/// <summary>Gets the NorvoVex.CollectionClasses.ReportParametersCollection collection the current entity instance represents.</summary>
		public virtual NorvoVex.CollectionClasses.ReportParametersCollection ReportParameters
		{
			get { return GetMultiReportParameters(false); }
		}

		/// <summary>Gets / sets a value indicating whether GetMulti logic should fetch the ReportParameters collection every time the collection is 
		/// requested through the property ReportParameters when the collection is not empty.</summary>
		[Browsable(false)]
		public bool AlwaysFetchReportParameters
		{
			get { return _alwaysFetchReportParameters; }
			set { _alwaysFetchReportParameters = value; }
		}

		/// <summary>Gets / sets a value indicating whether the ReportParameters collection was already fetched. If a collection wasn't fetched, and GetMulti logic
		/// is invoked, e.g. by requesting the collection through the property ReportParameters, a database fetch will be performed</summary>
		[Browsable(false)]
		public bool AlreadyFetchedReportParameters
		{
			get { return _alreadyFetchedReportParameters; }
			set 
			{ 
				if(_alreadyFetchedReportParameters && !value && (_reportParameters != null))
				{
					_reportParameters.Clear();
				}
				_alreadyFetchedReportParameters = value;
			}
		}

		/// <summary>Gets the NorvoVex.CollectionClasses.ReportSubsCollection collection the current entity instance represents.</summary>
		public virtual NorvoVex.CollectionClasses.ReportSubsCollection ReportSubs
		{
			get { return GetMultiReportSubs(false); }
		}

		/// <summary>Gets / sets a value indicating whether GetMulti logic should fetch the ReportSubs collection every time the collection is 
		/// requested through the property ReportSubs when the collection is not empty.</summary>
		[Browsable(false)]
		public bool AlwaysFetchReportSubs
		{
			get { return _alwaysFetchReportSubs; }
			set { _alwaysFetchReportSubs = value; }
		}

		/// <summary>Gets / sets a value indicating whether the ReportSubs collection was already fetched. If a collection wasn't fetched, and GetMulti logic
		/// is invoked, e.g. by requesting the collection through the property ReportSubs, a database fetch will be performed</summary>
		[Browsable(false)]
		public bool AlreadyFetchedReportSubs
		{
			get { return _alreadyFetchedReportSubs; }
			set 
			{ 
				if(_alreadyFetchedReportSubs && !value && (_reportSubs != null))
				{
					_reportSubs.Clear();
				}
				_alreadyFetchedReportSubs = value;
			}
		}


		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Gets the hierarchy type this entity instance is in. If the entity is a subtype or has subtypes (so not None) then it is part of an inheritance hierarchy.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets the integer of the value of the enum value which represents the entity instance's type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)NorvoVex.EntityType.ReportsEntity; } }
		#endregion



		/// <summary> MemberNames class which is used to easily get the name of a member of an entity for Predicate construction</summary>
		public static class MemberNames
		{
			/// <summary>Member name ReportParameters</summary>
			public static readonly string ReportParameters = "ReportParameters";

			/// <summary>Member name ReportSubs</summary>
			public static readonly string ReportSubs = "ReportSubs";

		}
	}
}
