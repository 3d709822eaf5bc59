/*
 * Describes a join to an associated entity by its property path and join type. The one-argument
 * constructor defaults to LeftOuterJoin.
 */
using System;
using System.Linq.Expressions;

namespace Infrastructure.Querying
{
    public class Join
    {
        private String _associationPath;
        private QJoinType _joinType;
        public Join(string associationPath) : this(associationPath, QJoinType.LeftOuterJoin) { }
        public Join(string associationPath, QJoinType joinType)
        {   
            _associationPath = associationPath;
            _joinType = joinType;
        }
        public string AssociationPath
        {
            get { return _associationPath; }
            set{_associationPath = value;}
        }
        /// <summary>
        /// JoinType枚举类型
        /// </summary>
        public QJoinType JoinType
        {
            get { return _joinType; }
            set { _joinType = value; }
        }

        /// <summary>
        /// Resolves the path from a lambda through PropertyNameHelper, so x =&gt; x.Order.Customer
        /// gives Order.Customer.
        /// </summary>
        public static Join Create<T>(Expression<Func<T, Object>> expression, QJoinType joinType)
        { 
           //获取T类型的PropertyName
            String propertyName = PropertyNameHelper.ResolvePropertyName(expression);//基类属性名称
            Join join = new Join(propertyName, joinType);
            return join;
        }
    }
}
