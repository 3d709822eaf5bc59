/*
 * One query condition: the property name, the value to compare against and the operator. Values
 * are stored as given, with no conversion to the property's type.
 */
using System;
using System.Linq.Expressions;

namespace Infrastructure.Querying
{
    public class Criterion
    {
        private String _propertyName;//属性名
        private Object _value;//属性值
        private CriteriaOperator _criteriaOperator;//运算符

        public Criterion(String propertyName, Object value, CriteriaOperator criteriaOperator)
        {
            _propertyName = propertyName; _value = value; _criteriaOperator = criteriaOperator;
        }

        public String PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }
        public Object Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public CriteriaOperator criteriaOperator
        {
            get { return _criteriaOperator; }
            set { _criteriaOperator = value; }
        }
        
        /// <summary>
        /// Takes the property name from a lambda, so x =&gt; x.Customer.Name gives Customer.Name,
        /// and a renamed property fails to compile instead of failing at query time.
        /// </summary>
        public static Criterion Create<T>(Expression<Func<T, Object>> expression,Object value, CriteriaOperator criteriaOperator)
        {
            String propertyName = PropertyNameHelper.ResolvePropertyName(expression);//获取T类型是属性名称
            return new Criterion(propertyName, value, criteriaOperator);
        }
        /// <summary>
        /// Same as the constructor, for names held as plain strings.
        /// </summary>
        public static Criterion Create(String propertyName, Object value, CriteriaOperator criteriaOperator)
        {
            return new Criterion(propertyName, value, criteriaOperator);
        }
    }
}
