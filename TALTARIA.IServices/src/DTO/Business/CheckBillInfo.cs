namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 检测单信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class CheckBillInfo
    {
        /// <summary>
        /// Zero marks a bill not yet stored.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// Zero is also the default here, so a missing dealer cannot be told from dealer 0.
        /// </summary>
        [DataMember]
        public int DealerID { get; set; }

        /// <summary>
        /// Display-only copy of the dealer name; it can go stale if the dealer is renamed.
        /// </summary>
        [DataMember]
        public String NodeDealerNames { get; set; }

        [DataMember]
        public String NodeDealerChannel { get; set; }
        /// <summary>
        /// 检测单号
        /// </summary>
        [DataMember]
        public string CheckBillNo { get; set; }

 
        /// <summary>
        /// 服务网点ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }
        /// <summary>
        /// 服务网点名称
        /// </summary>
        [DataMember]
        public string NodeName { get; set; }
   
     
        /// <summary>
        /// 填写人
        /// </summary>
        [DataMember]
        public string Filler { get; set; }
        /// <summary>
        /// 填写时间
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string Progress { get; set; }

        /// <summary>
        /// 折扣价总和
        /// </summary>
        [DataMember]
        public Decimal CheckMoneySum { get; set; }

        /// <summary>
        /// 检测评分
        /// </summary>
        [DataMember]
        public Int32 CheckeGrade { get; set; }
        /// <summary>
        /// 检测评论
        /// </summary>
        [DataMember]
        public String CheckEvaluate { get; set; }

        /// <summary>
        /// 是否报修
        /// </summary>
        [DataMember]
        public bool IsRepair { get; set; }

        /// <summary>
        /// 寄件物流公司(顾客至服务商)
        /// </summary>
        [DataMember]
        public String LogisticsCompany { get; set; }

        /// <summary>
        /// 运单号(顾客至服务商)
        /// </summary>
        [DataMember]
        public String LogisticsNo { get; set; }

        /// <summary>
        /// 寄件物流公司(服务商至顾客)
        /// </summary>
        [DataMember]
        public String ToLogisticsCompany { get; set; }

        /// <summary>
        /// 运单号(服务商至顾客)
        /// </summary>
        [DataMember]
        public String ToLogisticsNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Note { get; set; }

        /// <summary>
        /// 接手人
        /// </summary>
        [DataMember]
        public String Accepter { get; set; }

        /// <summary>
        /// 接手时间
        /// </summary>
        [DataMember]
        public DateTime AcceptTime { get; set; }


        /// <summary>
        /// 会员类型
        /// </summary>
        [DataMember]
        public String VIPType { get; set; }


        /// <summary>
        /// 会员费用
        /// </summary>
        [DataMember]
        public Decimal VIPFee { get; set; }
    }
}
