using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 结算单dto
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementSlipInfo
    {

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 节点ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 结转单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember]
        public string Filler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        [DataMember]
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        [DataMember]
        public DateTime ApproveTime { get; set; }


        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string Progress { get; set; }

        /// <summary>
        /// 收货方ID
        /// </summary>
        [DataMember]
        public string ReceiverID { get; set; }

        /// <summary>
        /// 收货方名称
        /// </summary>
        [DataMember]
        public string ReceiverName { get; set; }

        /// <summary>
        /// Slip number held before a re-review, as the matching field in SettlementSlipViewInfo is
        /// labelled. It is a plain string, so a slip that was never re-reviewed can carry null or
        /// an empty value and clients should handle both.
        /// </summary>
        [DataMember]
        public string ReserialNo { get; set; }

        /// <summary>
        /// 结算总金额
        /// </summary>
        [DataMember]
        public decimal TotalMoney { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 往来对象
        /// </summary>
        [DataMember]
        public string Customer { get; set; }


        /// <summary>
        /// 详细信息
        /// </summary>
        [DataMember]
        public IEnumerable<SettlementSlipDtlInfo> SettlementSlipDtlInfoList { get; set; }


       
    }
}
