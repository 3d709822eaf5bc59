/*
 * Carries one line of a check bill between service layers as a data contract. It names its parent
 * bill twice, by the numeric CheckBillID and by the CheckBillNo text. It also describes one device
 * by its identifiers, with the check outcome, the money and the people and times involved. Every
 * member is an auto-property marked DataMember, so DataContractSerializer writes all of them, and
 * [Serializable] also lets binary formatters copy the backing fields.
 */
namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 检测单明细信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class CheckBillDetailInfo
    {
        [DataMember]
        public Int32 ID { get; set; }

        [DataMember]
        public Int32 CheckDeviceID { get; set; }

        [DataMember]
        public Int32 DealerID { get; set; }

        [DataMember]
        public String NodeDealerNames { get; set; }

        [DataMember]
        public String NodeDealerChannel { get; set; }

        /// <summary>
        /// 服务网点名称
        /// </summary>
        [DataMember]
        public String NodeName { get; set; }

        [DataMember]
        public String CheckBillNo { get; set; }
        /// <summary>
        /// CheckBillID and CheckBillNo both point at the parent bill, and nothing here keeps them
        /// in agreement, so a sender that changes one leaves the other stale unless it updates
        /// both.
        /// </summary>
        [DataMember]
        public Int32 CheckBillID { get; set; }

        [DataMember]
        public String CheckBillDetailNo { get; set; }

        [DataMember]
        public String DeviceType { get; set; }

        [DataMember]
        public String BrandName { get; set; }

        /// <summary>
        /// Decimal keeps money free of binary rounding, but an unset value travels as 0, the same
        /// as a real zero charge.
        /// </summary>
        [DataMember]
        public Decimal CheckMoney { get; set; }

        [DataMember]
        public String CheckResultContent { get; set; }

        [DataMember]
        public String CheckResult { get; set; }

        [DataMember]
        public String CheckEvaluate { get; set; }

        [DataMember]
        public String ItemName { get; set; }

        [DataMember]
        public String Filler { get; set; }

        /// <summary>
        /// FillTime and CheckTime are non-nullable DateTime, so a line not yet checked still sends
        /// CheckTime as DateTime.MinValue rather than an empty value.
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }

        [DataMember]
        public String Note { get; set; }

        [DataMember]
        public String CheckFiller { get; set; }

        [DataMember]
        public DateTime CheckTime { get; set; }

        [DataMember]
        public Boolean IsCheck { get; set; }
        [DataMember]
        public String Progress { get; set; }

        [DataMember]
        public String Content { get; set; }
        [DataMember]
        public String ModelNumber { get; set; }

        [DataMember]
        public String SerialNumber { get; set; }

        [DataMember]
        public String Memory { get; set; }
        [DataMember]
        public String Color { get; set; }

        [DataMember]
        public String IMEI { get; set; }

        [DataMember]
        public Boolean IsTakeMoney { get; set; }

        [DataMember]
        public String DeviceLevel { get; set; }
        [DataMember]
        public String KeepInOut { get; set; }
        [DataMember]
        public String CheckNote { get; set; }
        [DataMember]
        public Boolean IsAdd { get; set; }

        [DataMember]
        public String AddOut { get; set; }
       

     

        /// <summary>
        /// 折扣价
        /// </summary>
        [DataMember]
        public Decimal SalvagePrice { get; set; }

        
    }
}
