using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// This class has no DataContract attribute, unlike its base; its DataMember attributes only
    /// matter when the data contract serializer is used.
    /// </summary>
    public class APRSendDataFindRequest : FindRequest
    {
 
        /// <summary>
        /// 登录的当前节点名称，目前用于报表统计各个区域的接收数量
        /// </summary>
        [DataMember]
        public string LoginNodeNames { get; set; }
 
        /// <summary>
        /// SO号
        /// </summary>
        [DataMember]
        public string SoNo { get; set; }
 
        /// <summary>
        /// 零售单号
        /// </summary>
        [DataMember]
        public string PosCode { get; set; }
 
        /// <summary>
        /// 零售单名称
        /// </summary>
        [DataMember]
        public string PosName { get; set; }
 
        /// <summary>
        /// K9接受单ID
        /// </summary>
        [DataMember]
        public string K9AcceptId { get; set; }
 
        /// <summary>
        /// K9名称或者串码
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }
 
 
        /// <summary>
        /// 只查询今天APR寄送的单据
        /// </summary>
        [DataMember]
        public bool IsTodaySend { get; set; }
 
        /// <summary>
        /// 只查询今天ASP接受APR返件的单据
        /// </summary>
        [DataMember]
        public bool IsTodayReceive { get; set; }
 
        /// <summary>
        /// 只查询今天ASP退回APR的单据
        /// </summary>
        [DataMember]
        public bool IsTodayReturn { get; set; }
        
        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
 
 
        /// <summary>
        /// 只查询以下字段的查询条件：Id, NodeID, NodeNames, K9AcceptId, SoNo, PosCode, PosName, GSXSnrNo, SerialNo, ShipDate, ShipAwb, SFReceiveDate, 
        /// FeedbackDate,ConfirmDate, CreateTime, GoBackDate,GoBackShipAwb,AspSendDate,ASPGSXNo
        /// </summary>
        [DataMember]
        public bool IsSimpleQuery { get; set; }
    }
}
