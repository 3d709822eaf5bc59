/*
 * A data-contract record of a saved search, with its name and remark, its filter conditions and
 * ordering clauses, who last updated it and when, and a string of columns to hide.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;

namespace Infrastructure.Querying
{
    [DataContract]
    public class SearchTempItem
    {
        [DataMember]
        public String Names { get; set; }

        [DataMember]
        public String Remark { get; set; }

        /// <summary>
        /// This is a public field, not a property, but DataMember still includes it in
        /// serialization.
        /// </summary>
        [DataMember]
        public IList<QueryCondition> searchCondition;

         [DataMember]
        public IList<OrderByClause> orderCondition;

        [DataMember]
        public String UpdateUser { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public String UnVisableColumns { get; set; }
    }
}
