/*
 * Turns a property lambda into a dotted path without the parameter name: x => x.Order.Id gives
 * Order.Id.
 */
using System;
using System.Linq.Expressions;

namespace Infrastructure.Querying
{
    public static class PropertyNameHelper
    {
        public static String ResolvePropertyName<T>(Expression<Func<T, Object>> expression)
        {
            MemberExpression me = expression.Body as MemberExpression;
            if (me == null)//值类型属性会被装箱为一元表达式
            {
                UnaryExpression u = expression.Body as UnaryExpression;// 一元表达式
                // A body that is neither a member access nor a conversion of one ends in a
                // NullReferenceException.
                me = u.Operand as MemberExpression;
            }
            //使用 ToStirng拿到的属性名称全线为  x=>x.xxx.xx.x
            return me.ToString().Substring(me.ToString().IndexOf(".") + 1);
        }
    }
}
