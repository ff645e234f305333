// Replacement of the LLBLGen Pro runtime (see Fields.cs). This file: the query engine that turns
// fields, predicates, relations, sort and group-by clauses into parameterised SQL with positional
// parameters, using the table and column names of the fields' persistence info.
using System;
using System.Collections.Generic;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    /// <summary>A SQL statement with its positional parameters, in the order of their markers.</summary>
    public class Query
    {
        public Query()
        {
            Parameters = new List<KeyValuePair<IEntityFieldCore, object>>();
        }

        public string CommandText { get; set; }

        /// <summary>Each parameter's field (for its database type) and value.</summary>
        public List<KeyValuePair<IEntityFieldCore, object>> Parameters { get; private set; }

        /// <summary>Rows to skip before the first one returned (paging the database cannot do).</summary>
        public int RowsToSkip { get; set; }

        /// <summary>Rows to return at most after the skipped ones; 0 for all.</summary>
        public long MaxRowsToReturn { get; set; }
    }

    /// <summary>
    /// Builds the SQL of every action the DAOs run. The dialect (identifier quoting, row limits,
    /// reading back identity values) comes from the database-specific engine.
    /// </summary>
    public abstract class DynamicQueryEngineBase
    {
        private static int _commandTimeOut = 30;

        /// <summary>Seconds a command may run.</summary>
        public static int CommandTimeOut
        {
            get { return _commandTimeOut; }
            set { _commandTimeOut = value; }
        }

        #region Dialect

        protected abstract string Quote(string identifier);

        /// <summary>The text after SELECT that limits the rows, or an empty string.</summary>
        protected abstract string RowLimit(long maxNumberOfRows);

        /// <summary>The statement that reads the identity value the last insert created.</summary>
        public abstract string IdentityQuery(IFieldPersistenceInfo identityField);

        #endregion

        #region Names

        private static IFieldPersistenceInfo Info(IEntityFieldCore field)
        {
            if (field.PersistenceInfo == null)
            {
                throw new InvalidOperationException("The field " + field.ContainingObjectName + "." + field.Name + " has no persistence info.");
            }
            return field.PersistenceInfo;
        }

        protected string Table(IEntityFieldCore field)
        {
            return Quote(Info(field).SourceObjectName);
        }

        /// <summary>[alias].[column], or [table].[column] without an alias.</summary>
        protected string Column(IEntityFieldCore field, string objectAlias)
        {
            string alias = string.IsNullOrEmpty(objectAlias) ? field.ObjectAlias : objectAlias;
            return (string.IsNullOrEmpty(alias) ? Table(field) : Quote(alias)) + "." + Quote(Info(field).SourceColumnName);
        }

        private string ColumnOrAggregate(IEntityFieldCore field, string objectAlias)
        {
            string column = Column(field, objectAlias);
            // AvgDistinct, CountDistinct and SumDistinct produce the same SQL as Avg, Count and
            // Sum in this stub, with no DISTINCT inside the parentheses. LLBLGen instead writes
            // DISTINCT there, for example COUNT(DISTINCT column).
            switch (field.AggregateFunctionToApply)
            {
                case AggregateFunction.Avg:
                case AggregateFunction.AvgDistinct:
                    return "AVG(" + column + ")";
                case AggregateFunction.Count:
                case AggregateFunction.CountDistinct:
                    return "COUNT(" + column + ")";
                case AggregateFunction.CountRow:
                    return "COUNT(*)";
                case AggregateFunction.Max:
                    return "MAX(" + column + ")";
                case AggregateFunction.Min:
                    return "MIN(" + column + ")";
                case AggregateFunction.Sum:
                case AggregateFunction.SumDistinct:
                    return "SUM(" + column + ")";
                default:
                    return column;
            }
        }

        #endregion

        #region Clauses

        /// <summary>
        /// The FROM clause: the entity's table, or the tables the relations join, nested the way
        /// Access wants them: ((A INNER JOIN B ON ...) INNER JOIN C ON ...).
        /// </summary>
        protected string From(IEntityFieldCore anyFieldOfEntity, IRelationCollection relations)
        {
            if (relations == null || relations.Count == 0)
            {
                return Table(anyFieldOfEntity);
            }

            HashSet<string> joined = new HashSet<string>();
            string from = null;
            foreach (IRelation relationBase in relations)
            {
                IEntityRelation relation = relationBase as IEntityRelation;
                if (relation == null)
                {
                    // A relation that is not an IEntityRelation throws here. That includes a
                    // dynamic relation over derived tables, which LLBLGen would join with its own
                    // ON clause.
                    throw new InvalidOperationException("Only entity relations can be joined by this engine.");
                }
                IEntityFieldCore pk = relation.GetPKEntityFieldCore(0);
                IEntityFieldCore fk = relation.GetFKEntityFieldCore(0);
                string pkAlias = relation.StartEntityIsPkSide ? relation.AliasStartEntity : relation.AliasEndEntity;
                string fkAlias = relation.StartEntityIsPkSide ? relation.AliasEndEntity : relation.AliasStartEntity;
                IEntityFieldCore startField = relation.StartEntityIsPkSide ? pk : fk;
                IEntityFieldCore endField = relation.StartEntityIsPkSide ? fk : pk;
                string startAlias = relation.AliasStartEntity;
                string endAlias = relation.AliasEndEntity;

                if (from == null)
                {
                    from = TableWithAlias(startField, startAlias);
                    joined.Add(Key(startField, startAlias));
                }
                IEntityFieldCore toJoin = endField;
                string toJoinAlias = endAlias;
                if (joined.Contains(Key(endField, endAlias)))
                {
                    toJoin = startField;
                    toJoinAlias = startAlias;
                }
                joined.Add(Key(toJoin, toJoinAlias));

                StringBuilder on = new StringBuilder();
                for (int i = 0; i < relation.AmountFields; i++)
                {
                    if (i > 0) on.Append(" AND ");
                    on.Append(Column(relation.GetPKEntityFieldCore(i), pkAlias)).Append(" = ").Append(Column(relation.GetFKEntityFieldCore(i), fkAlias));
                }
                string join = relation.HintForJoins == JoinHint.Left ? " LEFT JOIN " : relation.HintForJoins == JoinHint.Right ? " RIGHT JOIN " : " INNER JOIN ";
                from = "(" + from + join + TableWithAlias(toJoin, toJoinAlias) + " ON " + on + ")";
            }
            return from;
        }

        private string TableWithAlias(IEntityFieldCore field, string alias)
        {
            return string.IsNullOrEmpty(alias) ? Table(field) : Table(field) + " AS " + Quote(alias);
        }

        private static string Key(IEntityFieldCore field, string alias)
        {
            return string.IsNullOrEmpty(alias) ? "table:" + field.PersistenceInfo.SourceObjectName : "alias:" + alias;
        }

        private static string Operator(ComparisonOperator comparisonOperator)
        {
            switch (comparisonOperator)
            {
                case ComparisonOperator.NotEqual: return " <> ";
                case ComparisonOperator.LesserThan: return " < ";
                case ComparisonOperator.LessEqual: return " <= ";
                case ComparisonOperator.GreaterThan: return " > ";
                case ComparisonOperator.GreaterEqual: return " >= ";
                default: return " = ";
            }
        }

        /// <summary>Writes the predicate's SQL and adds its values as parameters; empty for none.</summary>
        protected string Where(IPredicate predicate, Query query)
        {
            if (predicate == null) return string.Empty;
            string text;
            PredicateExpression expression = predicate as PredicateExpression;
            FieldCompareValuePredicate compare = predicate as FieldCompareValuePredicate;
            InPredicate inList = predicate as InPredicate;
            if (expression != null)
            {
                StringBuilder builder = new StringBuilder();
                foreach (KeyValuePair<PredicateExpressionOperator, IPredicate> part in expression.Predicates)
                {
                    string partText = Where(part.Value, query);
                    if (partText.Length == 0) continue;
                    if (builder.Length > 0) builder.Append(part.Key == PredicateExpressionOperator.Or ? " OR " : " AND ");
                    builder.Append(partText);
                }
                if (builder.Length == 0) return string.Empty;
                text = "(" + builder + ")";
            }
            else if (compare != null)
            {
                string column = Column(compare.FieldCore, compare.ObjectAlias);
                if (compare.Value == null || compare.Value == DBNull.Value)
                {
                    text = column + (compare.Operator == ComparisonOperator.NotEqual ? " IS NOT NULL" : " IS NULL");
                }
                else
                {
                    text = column + Operator(compare.Operator) + "?";
                    query.Parameters.Add(new KeyValuePair<IEntityFieldCore, object>(compare.FieldCore, compare.Value));
                }
            }
            else if (inList != null)
            {
                StringBuilder builder = new StringBuilder(Column(inList.FieldCore, inList.ObjectAlias) + " IN (");
                for (int i = 0; i < inList.Values.Count; i++)
                {
                    builder.Append(i == 0 ? "?" : ", ?");
                    query.Parameters.Add(new KeyValuePair<IEntityFieldCore, object>(inList.FieldCore, inList.Values[i]));
                }
                text = builder.Append(")").ToString();
            }
            else
            {
                // This stub writes only predicate expressions, field-compare-value predicates and
                // InPredicate; every other predicate type throws. LLBLGen writes other predicate
                // types too, such as LIKE and range predicates.
                throw new InvalidOperationException("The predicate type " + predicate.GetType().Name + " cannot be written by this engine.");
            }
            return predicate.Negate ? "NOT " + text : text;
        }

        private string OrderBy(ISortExpression sortClauses)
        {
            if (sortClauses == null || sortClauses.Count == 0) return string.Empty;
            StringBuilder builder = new StringBuilder(" ORDER BY ");
            for (int i = 0; i < sortClauses.Count; i++)
            {
                if (i > 0) builder.Append(", ");
                builder.Append(Column(sortClauses[i].FieldToSortCore, sortClauses[i].ObjectAlias)).Append(sortClauses[i].SortOperatorToUse == SortOperator.Descending ? " DESC" : " ASC");
            }
            return builder.ToString();
        }

        private string GroupBy(IGroupByCollection groupByClause, Query query)
        {
            if (groupByClause == null || groupByClause.Count == 0) return string.Empty;
            StringBuilder builder = new StringBuilder(" GROUP BY ");
            for (int i = 0; i < groupByClause.Count; i++)
            {
                if (i > 0) builder.Append(", ");
                builder.Append(Column(groupByClause[i], null));
            }
            string having = Where(groupByClause.HavingClause, query);
            if (having.Length > 0) builder.Append(" HAVING ").Append(having);
            return builder.ToString();
        }

        #endregion

        #region Queries

        /// <summary>
        /// SELECT of the fields (each named after its field) with the filter, joins, grouping and
        /// sort. Paging asks the database for the rows up to the page's end and skips the rows
        /// before it; otherwise maxNumberOfItemsToReturn (0 for all) limits the rows.
        /// </summary>
        public Query CreateSelectQuery(IList<IEntityFieldCore> fieldsToSelect, IPredicate filter, IRelationCollection relations, ISortExpression sortClauses, IGroupByCollection groupByClause, long maxNumberOfItemsToReturn, int pageNumber, int pageSize, bool distinct)
        {
            Query query = new Query();
            long limit = maxNumberOfItemsToReturn;
            query.MaxRowsToReturn = maxNumberOfItemsToReturn;
            if (pageNumber > 0 && pageSize > 0)
            {
                limit = (long)pageNumber * pageSize;
                query.RowsToSkip = (pageNumber - 1) * pageSize;
                query.MaxRowsToReturn = pageSize;
            }

            StringBuilder builder = new StringBuilder("SELECT ");
            if (distinct) builder.Append("DISTINCT ");
            builder.Append(RowLimit(limit));
            for (int i = 0; i < fieldsToSelect.Count; i++)
            {
                if (i > 0) builder.Append(", ");
                builder.Append(ColumnOrAggregate(fieldsToSelect[i], null)).Append(" AS ").Append(Quote(fieldsToSelect[i].Name));
            }
            builder.Append(" FROM ").Append(From(fieldsToSelect[0], relations));
            string where = Where(filter, query);
            if (where.Length > 0) builder.Append(" WHERE ").Append(where);
            builder.Append(GroupBy(groupByClause, query));
            builder.Append(OrderBy(sortClauses));
            query.CommandText = builder.ToString();
            return query;
        }

        /// <summary>SELECT COUNT(*) of the rows the filter selects; with joins, of the distinct keys.</summary>
        public Query CreateRowCountQuery(IEntityFields fields, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
        {
            List<IEntityFieldCore> keys = new List<IEntityFieldCore>();
            foreach (IEntityField field in fields.PrimaryKeyFields) keys.Add(field);
            if (keys.Count == 0) keys.Add(fields[0]);
            Query inner = CreateSelectQuery(keys, filter, relations, null, groupByClause, 0, 0, 0, true);
            inner.CommandText = "SELECT COUNT(*) AS " + Quote("NumberOfRows") + " FROM (" + inner.CommandText + ") AS " + Quote("RowsToCount");
            return inner;
        }

        /// <summary>INSERT of the changed fields, the identity field left to the database.</summary>
        public Query CreateInsertQuery(IEntityFields fields)
        {
            Query query = new Query();
            StringBuilder columns = new StringBuilder();
            StringBuilder values = new StringBuilder();
            IEntityFieldCore anyField = fields[0];
            foreach (IEntityField field in fields)
            {
                if (field.PersistenceInfo.IsIdentity || !field.IsChanged) continue;
                if (columns.Length > 0)
                {
                    columns.Append(", ");
                    values.Append(", ");
                }
                columns.Append(Quote(field.PersistenceInfo.SourceColumnName));
                values.Append("?");
                query.Parameters.Add(new KeyValuePair<IEntityFieldCore, object>(field, field.CurrentValue));
            }
            query.CommandText = columns.Length == 0
                ? "INSERT INTO " + Table(anyField) + " DEFAULT VALUES"
                : "INSERT INTO " + Table(anyField) + " (" + columns + ") VALUES (" + values + ")";
            return query;
        }

        /// <summary>The primary key as it is in the database: the value read, or the current one.</summary>
        public IPredicateExpression PrimaryKeyFilter(IEntityFields fields)
        {
            PredicateExpression filter = new PredicateExpression();
            foreach (IEntityField field in fields.PrimaryKeyFields)
            {
                object value = field.IsChanged && field.DbValue != null ? field.DbValue : field.CurrentValue;
                filter.Add(new FieldCompareValuePredicate(field, ComparisonOperator.Equal, value));
            }
            return filter;
        }

        /// <summary>UPDATE of the changed fields of the row with the entity's primary key.</summary>
        public Query CreateUpdateQuery(IEntityFields fields, IPredicate updateRestriction)
        {
            PredicateExpression filter = new PredicateExpression(PrimaryKeyFilter(fields));
            if (updateRestriction != null) filter.AddWithAnd(updateRestriction);
            return CreateUpdateMultiQuery(fields, filter, null);
        }

        /// <summary>UPDATE of the changed fields on every row the filter selects.</summary>
        public Query CreateUpdateMultiQuery(IEntityFields fieldsWithNewValues, IPredicate filter, IRelationCollection relations)
        {
            Query query = new Query();
            StringBuilder builder = new StringBuilder("UPDATE " + Table(fieldsWithNewValues[0]) + " SET ");
            bool any = false;
            foreach (IEntityField field in fieldsWithNewValues)
            {
                if (field.PersistenceInfo.IsIdentity || !field.IsChanged) continue;
                if (any) builder.Append(", ");
                builder.Append(Quote(field.PersistenceInfo.SourceColumnName)).Append(" = ?");
                query.Parameters.Add(new KeyValuePair<IEntityFieldCore, object>(field, field.CurrentValue));
                any = true;
            }
            if (!any) return null;
            builder.Append(RestrictionOnTable(fieldsWithNewValues, filter, relations, query));
            query.CommandText = builder.ToString();
            return query;
        }

        /// <summary>DELETE of every row the filter selects.</summary>
        public Query CreateDeleteQuery(IEntityFields fields, IPredicate filter, IRelationCollection relations)
        {
            Query query = new Query();
            query.CommandText = "DELETE FROM " + Table(fields[0]) + RestrictionOnTable(fields, filter, relations, query);
            return query;
        }

        /// <summary>
        /// WHERE of an UPDATE or DELETE on one table: the filter itself, or, with joins, the rows
        /// whose key the joined SELECT finds.
        /// </summary>
        private string RestrictionOnTable(IEntityFields fields, IPredicate filter, IRelationCollection relations, Query query)
        {
            if (relations == null || relations.Count == 0)
            {
                string where = Where(filter, query);
                return where.Length > 0 ? " WHERE " + where : string.Empty;
            }
            List<IEntityFieldCore> keys = new List<IEntityFieldCore>();
            foreach (IEntityField field in fields.PrimaryKeyFields) keys.Add(field);
            if (keys.Count != 1)
            {
                throw new InvalidOperationException("Joined updates and deletes need an entity with a single-field primary key.");
            }
            Query inner = CreateSelectQuery(keys, filter, relations, null, null, 0, 0, 0, true);
            query.Parameters.AddRange(inner.Parameters);
            return " WHERE " + Quote(keys[0].PersistenceInfo.SourceColumnName) + " IN (" + inner.CommandText + ")";
        }

        #endregion
    }

    /// <summary>field IN (values): the keys of a prefetch.</summary>
    public class InPredicate : IPredicate
    {
        public InPredicate(IEntityFieldCore field, string objectAlias, IList<object> values)
        {
            FieldCore = field;
            ObjectAlias = objectAlias;
            Values = values;
        }

        public IEntityFieldCore FieldCore { get; private set; }
        public string ObjectAlias { get; private set; }
        public IList<object> Values { get; private set; }
        public bool Negate { get; set; }
    }
}

namespace SD.LLBLGen.Pro.DQE.Access
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// The query engine for Access databases over OleDb: [bracketed] names, TOP n, and
    /// SELECT @@IDENTITY on the same connection after an insert.
    /// </summary>
    public class DynamicQueryEngine : DynamicQueryEngineBase
    {
        protected override string Quote(string identifier)
        {
            return "[" + identifier + "]";
        }

        protected override string RowLimit(long maxNumberOfRows)
        {
            return maxNumberOfRows > 0 ? "TOP " + maxNumberOfRows + " " : string.Empty;
        }

        public override string IdentityQuery(IFieldPersistenceInfo identityField)
        {
            return "SELECT " + identityField.IdentityValueSequenceName;
        }
    }
}
