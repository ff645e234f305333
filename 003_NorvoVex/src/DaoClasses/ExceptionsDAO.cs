using System;
using System.Data;
using System.Data.Common;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the table 'Exceptions'.</summary>
	public class ExceptionsDAO : SD.LLBLGen.Pro.ORMSupportClasses.DaoBase
	{
		/// <summary> CTor</summary>
		public ExceptionsDAO() : base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "ExceptionsEntity", new NorvoVex.FactoryClasses.ExceptionsEntityFactory())
		{
		}

		/// <summary> CTor. Specify the inheritanceInfoProviderToUse to use as the inheritance info provider and the queryEngineToUse as the DQE to use</summary>
		/// <param name="inheritanceInfoProviderToUse">The inheritance info provider to use.</param>
		/// <param name="dqeToUse">The dqe to use.</param>
		/// <param name="typeOfInheritance">Type of inheritance.</param>
		/// <param name="entityName">Name of entity.</param>
		/// <param name="entityFactory">The entity factory to use.</param>
		internal ExceptionsDAO(SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider inheritanceInfoProviderToUse, SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase dqeToUse, SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType typeOfInheritance, 
								string entityName, IEntityFactory entityFactory)
			: base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}

		/// <summary>Retrieves in a DataTable the resultset which will be the result of the passed in elements, which make up the query. 
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When this value is set to 0, theordering clause will be ignored, as no TOP/LIMIT clause is generated. Be aware that set datasets can become quite big, the higher the value.</param>
		/// <param name="sortClauses">Optional sort expression which specifies the sort order of the rows in the resultset. One or more sort clauses can be specified. Specify null (VB.NET: Nothing) to have no sorting applied.</param>
		/// <param name="selectFilter">Predicate expression used to filter the rows that are returned by the query. If no expressions are specified the query won't yield any results, so specify a filter expression. To specify a pagable query with no filter, specify TRUE = TRUE.</param>
		/// <param name="relations">Relations to walk (join) in the query. Specify the related elements on the 'other side' of the relationship, so Entities for PkEntities and JoinType for Relation classes. The join type of these relations will be the default value, namely InnerJoin. By specifying a RelationCollection object, more complex join constructs can be made, including intermediate entities for example.</param>
		/// <param name="pageNumber">Page number to retrieve, when using paging. When set to 0, paging is inactive.</param>
		/// <param name="pageSize">Page size of the page to retrieve when using paging. When set to 0, paging is inactive.</param>
		/// <returns>Filled DataTable with resultset, which is similar like the .NET ADO.NET method DataAdapter.Fill() returns. There will be as much resultsets as there were elements specified in the field elements.</returns>
		public virtual System.Data.DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, IPredicate selectFilter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Any paging, TOP cap, sorting and joins come entirely from the arguments; a
			// maxNumberOfItemsToReturn of 0 means no TOP clause is generated, so sortClauses are
			// then ignored, and a pageNumber or pageSize of 0 turns paging off. A null or empty
			// selectFilter yields no rows, so callers wanting every row must pass a TRUE = TRUE
			// style predicate.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		#region Included code

		/// <summary> Determines the connection to use for a particular persistence action.</summary>
		/// <param name="transactionToUse">transaction to use</param>
		/// <returns>IDbConnection instance.</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// Connection choice is delegated to DbUtils so every DAO resolves connections the same
			// way; when a caller's transaction is passed in, the connection returned here is what
			// lets this DAO's queries run inside that transaction.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary> Creates a new DbDataAdapter instance and returns it.</summary>
		/// <returns>A new DataAdapter instance</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// The adapter must come from DbUtils rather than be built here, because its provider
			// type has to match the connections DbUtils hands out for the Access database; this
			// DAO keeps no adapter of its own, so each call gets whatever instance DbUtils
			// returns.
			return DbUtils.CreateDataAdapter();
		}

		#endregion
	}
}
