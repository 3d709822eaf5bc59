/*
 * Pairs a property name with a nested Query and the full name of the entity type the subquery runs
 * against.
 */
using System;

namespace Infrastructure.Querying
{
    public class SubQueryCriteria
    {
        private String _propertyName;
        private Query _query;
        /// <summary>
        /// 实体类型名称
        /// </summary>
        private String _entityName;

        /// <summary>
        /// 关联属性名称
        /// </summary>
        public String PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        public Query query
        {
            get { return _query; }
            set { _query = value; }
        }
        public String EntityName
        {
            get { return _entityName; }
            set { _entityName = value; }
        }

        public SubQueryCriteria(String propertyName, Query q, String entityName)
        {
            _propertyName = propertyName; _query = q; _entityName = entityName;
        }
        /// <summary>
        /// The entity name is T's full type name, for example Infrastructure.Querying.Criterion
        /// when T is Criterion. Unlike Criterion.Create, the property name is passed as a plain
        /// string rather than resolved from a lambda.
        /// </summary>
        public static SubQueryCriteria Create<T>(String propertyName, Query q)
        {
            return new SubQueryCriteria(propertyName, q, typeof(T).FullName);
        }



    }
}
