/*
 * Holds a query as five lists that callers fill through the Add methods and read back through
 * IEnumerable properties. Each Add method returns the same instance, so calls chain, as in new
 * Query().Add(a).AddOrderBy("Name", true). Entries are kept in the order they were added. Nothing
 * here checks for nulls or duplicates. Sub-queries are whole Query objects, so queries nest to any
 * depth, each with its own operator.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Querying
{
    /// <summary>
    /// A query over one entity type: its criteria joined by one operator, the sub-queries and
    /// joins it runs through, and the order of the result.
    /// </summary>
    public class Query
    {
        /// <summary>
        /// These are joined by QueryOperator, together with the sub-queries.
        /// </summary>
        private IList<Criterion> _criteria = new List<Criterion>();
        private IList<Query> _subQueries = new List<Query>();
        private IList<SubQueryCriteria> _subQueryCriterias = new List<SubQueryCriteria>();
        private IList<Join> _joins = new List<Join>();
        private IList<OrderByClause> _orderByClauses = new List<OrderByClause>();

        /// <summary>
        /// Without an operator argument, the query joins its parts with And.
        /// </summary>
        public Query() : this(QueryOperator.And) { }
        public Query(QueryOperator queryOperator)
        {
            QueryOperator = queryOperator;
        }

        /// <summary>
        /// Joins the criteria and the sub-queries of this query.
        /// </summary>
        public QueryOperator QueryOperator { get; set; }

        public IEnumerable<Criterion> Criteria
        {
            // Returns the list itself, typed as IEnumerable, so it reflects Add calls made after
            // it was read.
            get { return _criteria; }
        }
        public IEnumerable<Query> SubQueries
        {
            get { return _subQueries; }
        }
        public IEnumerable<SubQueryCriteria> SubQueryCriterias
        {
            get { return _subQueryCriterias; }
        }
        public IEnumerable<Join> Joins
        {
            get { return _joins; }
        }
        public IEnumerable<OrderByClause> OrderByClauses
        {
            get { return _orderByClauses; }
        }

        /// <summary>
        /// Appends without replacing; a criterion added twice appears twice.
        /// </summary>
        public Query Add(Criterion criterion)
        {
            _criteria.Add(criterion);
            return this;
        }
        /// <summary>
        /// The sub-query keeps its own QueryOperator and lists; it is stored by reference, so later
        /// changes to it still show here.
        /// </summary>
        public Query AddSubQuery(Query subQuery)
        {
            _subQueries.Add(subQuery);
            return this;
        }
        public Query AddSubQueryCriteria(SubQueryCriteria subQueryCriteria)
        {
            _subQueryCriterias.Add(subQueryCriteria);
            return this;
        }
        public Query AddJoin(Join join)
        {
            _joins.Add(join);
            return this;
        }
        /// <summary>
        /// Builds the OrderByClause from the two arguments. Calling it twice for one property adds
        /// two clauses.
        /// </summary>
        public Query AddOrderBy(String propertyName, Boolean desc)
        {
            _orderByClauses.Add(new OrderByClause { PropertyName = propertyName, Desc = desc });
            return this;
        }
    }
}
