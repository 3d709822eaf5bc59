/*
 * Base request for the find DTOs in this namespace. It holds the find Mode, the page index and
 * size, flags for joining node codes and names and for including lower-level nodes' data, the
 * login node and employee IDs, and open-ended query and ordering conditions. Subclasses add typed
 * filters and inherit all of these as data members.
 */
using Infrastructure.Querying;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices
{
    [Serializable, DataContract]
    public class FindRequest
    {
        [DataMember]
        public FindMode Mode { get; set; }
        /// <summary>
        /// 查询页
        /// </summary>
        [DataMember]
        public int PageIndex { get; set; }
        /// <summary>
        /// 一页条数
        /// </summary>
        [DataMember]
        public int PageSize { get; set; }
        /// <summary>
        /// 是否要join节点关联相关的节点代码和名称到查询结果中
        /// </summary>
        [DataMember]
        public bool IsLinkNode { get; set; }
        /// <summary>
        /// 是否是查询节点的所有下级节点的数据（GroupNode），如果不是就只查当前节点的数据
        /// </summary>
        [DataMember]
        public bool IsGroupNode { get; set; }
        /// <summary>
        /// 登录节点Id
        /// </summary>
        [DataMember]
        public int LoginNodeID { get; set; }
        /// <summary>
        /// 登录人ID
        /// </summary>
        [DataMember]
        public int LoginEmployeeID { get; set; }
        /// <summary>
        /// QueryConditions and OrderConditions stay null unless set, so a request built without
        /// them carries null rather than an empty sequence.
        /// </summary>
        [DataMember]
        public IEnumerable<QueryCondition> QueryConditions { get; set; }
        [DataMember]
        public IEnumerable<OrderByClause> OrderConditions { get; set; }
        [DataMember]
        public bool IsView { get; set; }
        [DataMember]
        public bool NoCheckToken { get; set; }
    }
}
