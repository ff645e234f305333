namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LookupGroupType. </summary>
	public class LookupGroupTypeRelations
	{
		/// <summary>CTor</summary>
		public LookupGroupTypeRelations()
		{
		}

		/// <summary>Gets all relations of the LookupGroupTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the only relation returned. Any relation property added later must also be
			// added here to appear in this list.
			toReturn.Add(this.PersonEntityUsingGroupTypeID);
			return toReturn;
		}

		/// <summary>Gets the relation object for the related entity which is related to the source entity with a 1:n relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PersonEntityUsingGroupTypeID
		{
			get
			{
				// This relation is one LookupGroupType to many Person rows. A new object is built
				// on every get, so changes a caller makes to it do not affect later callers.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Person", true);
				// The LookupGroupType.GroupTypeID field is paired with Person.GroupTypeID. The
				// first argument is the primary-key side and the second the foreign-key side.
				toReturn.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField>(NorvoVex.HelperClasses.LookupGroupTypeFields.GroupTypeID, NorvoVex.HelperClasses.PersonFields.GroupTypeID);
				// Inheritance info for the primary-key side is looked up under
				// "LookupGroupTypeEntity", with true marking that side.
				toReturn.InheritanceInfoPkSideEntity = NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LookupGroupTypeEntity", true);
				// The foreign-key side uses "PersonEntity", with false marking that side. The
				// names must match the entity names known to the provider.
				toReturn.InheritanceInfoFkSideEntity = NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the subtype relation for the subtype which has the entity name specified and which is a subtype of this entity. If there is no such subtype
		/// with the name specified, it returns a null reference. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation instance or a null reference if it is not available</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation is defined, so every name gives null.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which is a relation to the supertype of this entity. If there is no supertype for this entity, it returns null.</summary>
		/// <returns>A valid IEntityRelation instance or a null reference if it is not available</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype relation is defined, so this always returns null.
			return null;
		}
	}
}
