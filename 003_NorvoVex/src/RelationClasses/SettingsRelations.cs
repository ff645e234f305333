using System.Collections.Generic;
using NorvoVex;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.RelationClasses;
using NorvoVex.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace NorvoVex.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Settings. </summary>
	public class SettingsRelations
	{
		/// <summary>Returns all relations of the entity.</summary>
		/// <returns>Collection with IEntityRelation objects which contain all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Settings has no relations to other entities, so the list is always empty and callers
			// get an empty collection, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Custom Relation code
		/// <summary>Gets the relation to the sub type of this entity with the subTypeEntityName specified.</summary>
		/// <returns>the relation, or null if there is none</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub type names are handled, so every name, including null, falls to the default
			// and returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		
		/// <summary>Gets the relation to the super type of this entity.</summary>
		/// <returns>the relation, or null if there is none</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Settings has no super type, so this always returns null.
			return null;
		}

		#endregion
	}
}
