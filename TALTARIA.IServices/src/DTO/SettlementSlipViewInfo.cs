using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Flat list row for a settlement slip. It carries the header fields only, with no detail
    /// lines, unlike SettlementSlipInfo, so use SettlementSlipInfo when detail lines must travel
    /// with the slip.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementSlipViewInfo
    {

        /// <summary>
        /// 主键   
        /// </summary>
        [DataMember]
        public int ID { get; set; }


        /// <summary>
        /// 结算单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }


        /// <summary>
        /// 收货方ID
        /// </summary>
        [DataMember]
        public string ReceiverID { get; set; }

        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string Progress { get; set; }

        /// <summary>
        /// 重审前单号
        /// </summary>
        [DataMember]
        public string ReserialNo { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        public decimal TotalMoney { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }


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
        /// 审核人
        /// </summary>
        [DataMember]
        public string Approver { get; set; }




        /// <summary>
        /// 往来单位
        /// </summary>
        [DataMember]
        public string Customer { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMember]
        public DateTime ApproveTime { get; set; }



    }
}
