/*
 * One sort entry, a property name and a Desc flag, both serialized as data contract members.
 */
using System;
using System.Runtime.Serialization;

namespace Infrastructure.Querying
{
    [DataContract]
    public class OrderByClause
    {
        [DataMember]
        public String PropertyName { get; set; }
        [DataMember]
        public Boolean Desc { get; set; }
    }
}
