using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;


namespace NorvoVex.RelationClasses
{
	/// <summary>
	/// This class is used to create relations between any two entities/derived-tables which do not have an explicit .NET defined relation. It is used internally by all DQE's but can be used as well in your code to specify relations between entities/derived tables on the fly.
	/// </summary>
	[Serializable()]
	public class DynamicRelation : DynamicRelationBase
	{
		#region Class Constructor

		/// <summary>Creates a new instance of the <see cref='DynamicRelation'/> class which has as left operand the leftOperand passed in. Used together with the AddDynamicRelation method only</summary>
		/// <param name='leftOperand'>source table of the relation</param>
		public DynamicRelation(DerivedTableDefinition leftOperand)
		{
			// This form sets only the left operand, with no join type, aliases, on-clause or right
			// side. It is meant for use with AddDynamicRelation, which supplies the rest.
			InitClass(JoinHint.None, string.Empty, string.Empty, null, leftOperand, null);
		}


		/// <summary>Creates a new instance of the <see cref='DynamicRelation'/> class.</summary>
		/// <param name='leftOperand'>Left operand.</param>
		/// <param name='joinType'>Type of the join.</param>
		/// <param name='rightOperand'>Right operand.</param>
		/// <param name='onClause'>On clause.</param>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
		{
			InitClass(joinType, string.Empty, string.Empty, onClause, leftOperand, rightOperand);
		}


		/// <summary>Creates a new instance of the <see cref='DynamicRelation'/> class which will join two entity derived tables on the passed in on clause and using the specified join type.</summary>
		/// <param name='leftOperand'>left side of the join</param>
		/// <param name='joinType'>Type of join to use</param>
		/// <param name='rightOperand'>Right side of the join</param>
		/// <param name='aliasRightOperand'>The alias right operand.</param>
		/// <param name='onClause'>The on clause which specifies the ON part of the relation.</param>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, EntityType rightOperand, string aliasRightOperand, IPredicate onClause)
		{
			// The entity type on the right is turned into an entity instance through
			// GeneralEntityFactory. Only the right side gets an alias, and the left alias stays
			// empty.
			InitClass(joinType, string.Empty, aliasRightOperand, onClause, leftOperand, GeneralEntityFactory.Create(rightOperand));
		}
		
		/// <summary>Creates a new instance of the <see cref='DynamicRelation'/> class which will join two entity derived tables on the passed in on clause and using the specified join type.</summary>
		/// <param name='leftOperand'>left side of the join</param>
		/// <param name='joinType'>Type of join to use</param>
		/// <param name='rightOperand'>Right side of the join</param>
		/// <param name='aliasLeftOperand'>The alias left operand.</param>
		/// <param name='aliasRightOperand'>The alias right operand.</param>
		/// <param name='onClause'>The on clause which specifies the ON part of the relation.</param>
		public DynamicRelation(EntityType leftOperand, JoinHint joinType, EntityType rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			// Both entity types are turned into entity instances so the base class can resolve
			// their fields. The two aliases let the same entity appear on both sides of the join.
			InitClass(joinType, aliasLeftOperand, aliasRightOperand, onClause, GeneralEntityFactory.Create(leftOperand), GeneralEntityFactory.Create(rightOperand));
		}

		#endregion class constructor
		
		/// <summary>Gets the inheritance info provider instance of the project this adapter is part of.</summary>
		/// <returns>InheritanceInfoProvider singleton from the project this DynamicRelation resides in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceProvider()
		{
			// This returns the project's own inheritance provider. The relation then resolves
			// entity hierarchies using this project's mappings.
			return InheritanceInfoProviderSingleton.GetInstance();
		}
	}
}
