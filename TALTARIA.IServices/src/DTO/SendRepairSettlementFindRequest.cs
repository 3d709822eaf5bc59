/*
 * Carries the filters for listing repair settlements: it extends FindRequest's paging, sorting and
 * node scoping with node-name, AspNodeNames, settlement-interval, customer-type and progress
 * filters. The text filters are single strings, while progress is a list so several states can be
 * requested at once.
 */
using Infrastructure;
using TALTARIA.IServices;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO {
    /// <summary>
    /// Data contract serialization sends only DataMember properties, and because FindRequest is
    /// also a data contract its members travel with these.
    /// </summary>
    [Serializable, DataContract]
    public class SendRepairSettlementFindRequest : FindRequest {

        /// <summary>
        /// 节点集合字符串,,分割
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 受理商
        /// </summary>
        [DataMember]
        public string AspNodeNames { get; set; }
        /// <summary>
        /// 结算区间
        /// </summary>
        [DataMember]
        public string SettlementInterval { get; set; }
        /// <summary>
        /// 订单进度
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        [DataMember]
        public string CustomerType { get; set; }

    }
}
