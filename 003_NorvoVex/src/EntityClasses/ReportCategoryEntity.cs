using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportCategory'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ReportCategoryEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Static and shared by all instances, filled once by the static constructor. Callers get
		/// this same dictionary object, so any change they make affects every instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static ReportCategoryEntity()
		{
			// Must run before any instance reads CustomPropertiesOfType. The static constructor
			// makes sure of this for the first instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <remarks>The entity is not saved.</remarks>
		public ReportCategoryEntity() : base()
		{	
			// A new entity is marked IsNew, so a later save inserts rather than updates.
			InitClassEmpty(null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		public ReportCategoryEntity(System.Int32 reportCategoryID)
		{
			// The fetch runs inside the constructor. A missing row leaves IsNew true instead of
			// throwing.
			InitClassFetch(reportCategoryID, null, null);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public ReportCategoryEntity(System.Int32 reportCategoryID, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(reportCategoryID, null, prefetchPathToUse);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <param name="validator">The custom validator object for this ReportCategoryEntity</param>
		public ReportCategoryEntity(System.Int32 reportCategoryID, IValidator validator)
		{
			InitClassFetch(reportCategoryID, validator, null);
		}
		
		/// <summary>
		/// CTor. Used for deserialization purposes
		/// </summary>
		/// <param name="info">The SerializationInfo instance</param>
		/// <param name="context">The context instance</param>
		protected ReportCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reattaches the field and persistence info providers that are not serialized, so the
			// deserialized entity can be saved or fetched again.
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}
		#endregion

		#region Custom Entity code

		/// <summary>
		/// Performs the desync setup required when the field with the index specified changes.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This entity has no foreign keys, so only the base behaviour runs.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the inheritance info provider instance of this entity instance, or in case this instance is part of an inheritance hierarchy, the root
		/// instance of the inheritance structure. </summary>
		/// <returns>the inheritance info provider to use.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Performs fixups after reading XML. Nothing to do for this entity.</summary>
		protected override void PostReadXmlFixups()
		{
		}
		#endregion

		#region Included Code
		/// <summary> Gets the RelationCollection with all the relations not gotten by GetAllRelations() of this entity given via a role name</summary>
		/// <param name="fieldName">Name of the field to get the relations for. E.g. Customer.Orders for customer entity yields fieldName = Orders.</param>
		/// <returns>RelationCollection</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Always an empty collection, since this entity has no relations by field name.
			return ReportCategoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the RelationCollection with all the relations not gotten by GetAllRelations() of this entity given via a role name</summary>
		/// <param name="fieldName">Name of the field to get the relations for. E.g. Customer.Orders for customer entity yields fieldName = Orders.</param>
		/// <returns>RelationCollection</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The entity type for this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override string LLBLGenProEntityName { get {	return "ReportCategoryEntity";}}
		
		/// <summary> Returns the hashtable containing the custom properties of this entity object, which aren't contained in the Fields collection.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return ReportCategoryEntity.CustomProperties;}}
		
		/// <summary> returns the parsed custom property hashtable of this entity object, per field which belongs to a particular fieldname.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ReportCategoryEntity.FieldsCustomProperties;}}
		
		/// <summary>
		/// The ReportCategoryID property of the Entity ReportCategory
		/// </summary>
		public virtual System.Int32 ReportCategoryID
		{
			// Reads the current value. The cast to Int32 assumes the field is not DBNull.
			get { return (System.Int32)GetValue((int)ReportCategoryFieldIndex.ReportCategoryID, true); }
			set	{ SetValue((int)ReportCategoryFieldIndex.ReportCategoryID, value, true); }
		}
		/// <summary>
		/// The CategoryDescription property of the Entity ReportCategory
		/// </summary>
		public virtual System.String CategoryDescription
		{
			// The text kept in the CategoryDescription field's own description custom property
			// calls this an integer code, but the property is typed as a string and is used as
			// one.
			get { return (System.String)GetValue((int)ReportCategoryFieldIndex.CategoryDescription, true); }
			set	{ SetValue((int)ReportCategoryFieldIndex.CategoryDescription, value, true); }
		}

		#endregion
		
		#region Custom Entity Methods
		/// <summary>
		/// Gets the related data of this entity, per related entity type. This entity has no related entities.</summary>
		/// <returns>Empty dictionary</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Empty because this entity has no related entities to report.
			var toReturn = new Dictionary<string, object>();
			
			return toReturn;
		}
		#endregion


		#region Init Class

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// Dependency injection happens before OnInitClassMembersComplete, so overrides of that
			// hook can use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
				#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes all hashtables with the custom properties for this entity and for the entity's fields. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are built from scratch here. A second call would replace them
			// rather than add duplicate keys, and would throw only if keys were added twice to the
			// same dictionary.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			_customProperties.Add("Description", @"Domain object which represents the Report Category.");
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			// Keys must match the field names exactly, because per-field custom properties are
			// looked up by field name.
			_fieldsCustomProperties.Add("ReportCategoryID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Integer code which corresponds to a particular category of Reports.");
			_fieldsCustomProperties.Add("CategoryDescription", fieldHashtable);
		}
		#endregion

		#region Custom Private Methods
		/// <summary>
		/// Initializes an empty entity instance.
		/// </summary>
		/// <param name="validatorToUse">The validator object for this ReportCategoryEntity</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			// Fields are created before IsNew is set, since IsNew is stored on the field set.
			OnInitializing();
			this.Fields = CreateFields();
			IsNew = true;
			this.Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Inits this entity with the PK values specified into this method. The method Fetch() is used as the fetch routine.
		/// </summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <param name="validator">The validator object for this ReportCategoryEntity</param>
		/// <param name="prefetchPathToUse">The prefetch path to use, if any. Pass null if not applicable</param>
		protected virtual void InitClassFetch(System.Int32 reportCategoryID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			// Here the validator and members are set up before the fields exist, which is the
			// reverse of InitClassEmpty. Hooks run from InitClassMembers must not touch Fields.
			this.Validator = validator;
			InitClassMembers();
			this.Fields = CreateFields();
			// A null context and a null field list mean a plain, full fetch by primary key.
			bool wasSuccesful = Fetch(reportCategoryID, prefetchPathToUse, null, null);
			// A primary key that is not found leaves the entity new, so saving it later inserts a
			// row instead of updating one.
			IsNew = !wasSuccesful;

			OnInitialized();
		}

		/// <summary>
		/// Fetches the data for the ReportCategory object from the persistent storage using the PK value passed in.
		/// </summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">The context to use for this fetch action. If empty, the internal context object is created and passed around internally. If the call is recursive, the
		/// Context specified here is passed around internally</param>
		/// <param name="excludedIncludedFields">The list of fields to exclude or include when fetching, prefetch paths specified with prefetchPathToUse could override this.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		private bool Fetch(System.Int32 reportCategoryID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				// OnFetchComplete in the finally block runs even if the DAO throws, so OnFetch and
				// OnFetchComplete always come in pairs.
				OnFetch();
				IDao dao = this.CreateDAOInstance();

				// Writes the key directly without validation or change tracking, so the key is not
				// marked as changed before the fetch.
				this.Fields[(int)ReportCategoryFieldIndex.ReportCategoryID].ForcedCurrentValueWrite(reportCategoryID);
				dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success is judged only by the fields reaching the Fetched state. A row that is
				// not found returns false and does not throw.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}

		/// <summary> Creates the fields object for this entity.</summary>
		/// <returns>the fields of this entity</returns>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ReportCategoryEntity);
		}

		/// <summary> Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}

		/// <summary> Creates the provider for the default values of the field types.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates the DAO instance for this type</summary>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateReportCategoryDAO();
		}

		/// <summary> Creates the entity factory for this type.</summary>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new ReportCategoryEntityFactory();
		}
				#endregion

		#region Fetch methods

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 reportCategoryID)
		{
			return FetchUsingPK(reportCategoryID, null, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 reportCategoryID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(reportCategoryID, prefetchPathToUse, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 reportCategoryID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(reportCategoryID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="reportCategoryID">PK value for ReportCategory which data should be fetched into this ReportCategory object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful.</param>
		/// <param name="excludedIncludedFields">The list of fields to exclude or include when fetching.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 reportCategoryID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(reportCategoryID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}
		#endregion

		/// <summary> Refetches this entity using the Primary Key value of this entity instance. All field values of the entity are refetched.</summary>
		/// <returns>True if refetch succeeded, false otherwise.</returns>
		public override bool Refetch()
		{
			// Fetches again by the key currently held in memory. If that key has been changed and
			// not saved, a different row is loaded.
			return Fetch(this.ReportCategoryID, null, null, null);
		}

		#region Field null checks

		/// <summary> Determines whether the field specified by the fieldIndex param contains null. Only useful for nullable fields </summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>true if field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReportCategoryFieldIndex fieldIndex)
		{
			// Despite its name, this checks IsNull on the field, which follows the current field
			// value. Use TestCurrentFieldValueForNull for a value that has not yet been saved.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Determines whether the field specified by the fieldIndex param contains null. Only useful for nullable fields </summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>true if field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReportCategoryFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		#endregion

		#region Relations
		
		/// <summary> Gets all relations of this entity</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			ReportCategoryRelations relations = new ReportCategoryRelations();
			return relations.GetAllRelations();
		}

		#endregion

		#region ISerializable Members
		/// <summary>Serializes this entity using the custom serialization information object</summary>
		/// <remarks>Used by LLBL. Don't use for own serialization routines.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		
		/// <summary>Sets the related entity property to the entity specified. This entity has no related entity properties.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
		}

		/// <summary> Sets the related entity property to a new entity. </summary>
		/// <remarks>Used internally by prefetch logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
		}
		
		/// <summary> Unsets the related entity property. The related entity is left untouched.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}
		#endregion

		#region Included code

		/// <summary> Returns a collection of the dependent entities related to this entity and contained in the make up of this entity. These entities 
		/// have to be deleted ALWAYS, never in a selective way, when this entity is deleted.</summary>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary> Returns a collection of the entities this entity depends on.</summary>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary> Returns a collection of the member entity collections of this entity, which are related to this entity.</summary>
		public override List<IEntityCollection>	GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}

		#endregion

		#region Custom IEntity code

		/// <summary> Adds internal related objects to the context. </summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary> Insert for this entity, on the persistent storage. Delegates to the DAO for the actual save action.	</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool InsertEntity()
		{
			// The cast assumes CreateDAOInstance returns a ReportCategoryDAO. An override that
			// returns another DAO would make this throw InvalidCastException.
			ReportCategoryDAO dao = (ReportCategoryDAO)CreateDAOInstance();
			return dao.AddNew(this.Fields, this.Transaction);
		}
		
		/// <summary> Update for this entity, on the persistent storage. Delegates to the DAO for the actual save action.	</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			ReportCategoryDAO dao = (ReportCategoryDAO)CreateDAOInstance();
			return dao.UpdateExisting(this.Fields, this.Transaction);
		}

		/// <summary> Update for this entity, on the persistent storage given a predicate expression. Is used for batch updates using a predicate expression.</summary>
		/// <param name="updateRestriction">Predicate expression to use in the UPDATE query</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			ReportCategoryDAO dao = (ReportCategoryDAO)CreateDAOInstance();
			// Every row matching updateRestriction receives the changed field values, not only
			// this entity's row.
			return dao.UpdateExisting(this.Fields, this.Transaction, updateRestriction);
		}
		#endregion

		#region Custom Property Declarations

		/// <summary> Gets a new relations object for this entity.</summary>
		public static ReportCategoryRelations Relations { get { return new ReportCategoryRelations();}}

		/// <summary> Gets the hashtable with the custom properties. </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Gets the hashtable with the fields custom properties. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Checks if this entity instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the hierarchy type this entity instance is in.</summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets the type of this entity in integer value.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// The integer entity type code used by the framework. It must stay the same as the
			// ReportCategoryEntity value in EntityType.
			get { return 10; }
		}
		
		#endregion
	}
}
