/*
 * A serializable filter term: a property name and type, an operation string, and an untyped value
 * to compare against.
 */
using System;

namespace Infrastructure.Querying
{
    [Serializable]
    public class QueryCondition
    {
        public String PropertyName { get; set; }
        public String PropertyType { get; set; }
        public String Operation { get; set; }
        public Object Value { get; set; }
    }
}
