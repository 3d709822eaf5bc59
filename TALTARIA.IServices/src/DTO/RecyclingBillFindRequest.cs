using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Search over recycling bills; the bool filters cannot tell unset from false, so the server
    /// decides whether false means "no filter".
    /// </summary>
    [Serializable, DataContract]
    public class RecyclingBillFindRequest : FindRequest
    {
        /// <summary>
        /// 串码
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 是否售新
        /// </summary>
        [DataMember]
        public bool BeSaleNew { get; set; }

 
        /// <summary>
        /// 是否置换回收
        /// </summary>
        [DataMember]
        public bool BeOldRecycling { get; set; }
 
        /// <summary>
        /// 只查询今天填写的单子
        /// </summary>
        [DataMember]
        public bool IsTodayFill { get; set; }
 
        /// <summary>
        /// 只查询今天批准的单子
        /// </summary>
        [DataMember]
        public bool IsTodayApprove { get; set; }
 
 
        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
 
        /// <summary>
        /// 登录的当前节点名称，目前用于报表统计各个区域
        /// </summary>
        [DataMember]
        public string LoginNodeNames { get; set; }
 
        /// <summary>
        /// 是否添加60天内下单的限制
        /// </summary>
        [DataMember]
        public bool IsLimit60 { get; set; }

    }
}
