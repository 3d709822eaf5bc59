using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Service warranty card header. All dates are non-nullable, so a card that was never
    /// terminated or updated carries DateTime.MinValue in TerminateTime and UpdateTime, and
    /// OrderEndTime follows the same rule. AcceptTimes counts service requests and defaults to 0.
    /// MaximumPrice and SalesAmount are decimal money values. ServiceEndDate and TerminateTime
    /// share the Chinese label 终止服务日期 but are separate values.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ServiceInsureCardInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 所属机构ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 所属机构名称
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        
        /// <summary>
        /// 保卡号
        /// </summary>
        [DataMember]
        public string InsureCardNo { get; set; }

        /// <summary>
        /// 保卡类型
        /// </summary>
        [DataMember]
        public string InsureCardType { get; set; }

        /// <summary>
        /// 保卡状态
        /// </summary>
        [DataMember]
        public string InsureCardState { get; set; }

        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public string ProductBrand { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// SN
        /// </summary>
        [DataMember]
        public string SN { get; set; }

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        [DataMember]
        public string Customer { get; set; }
        
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        public string MobileNo { get; set; }

        /// <summary>
        /// 关联单号
        /// </summary>
        [DataMember]
        public string LinkSerialNo { get; set; }

        /// <summary>
        /// 开始服务日期
        /// </summary>
        [DataMember]
        public DateTime ServiceStartDate { get; set; }

        /// <summary>
        /// 终止服务日期
        /// </summary>
        [DataMember]
        public DateTime ServiceEndDate { get; set; }

        /// <summary>
        /// 出售人
        /// </summary>
        [DataMember]
        public string Sellers { get; set; }

        /// <summary>
        /// 服务金额上限
        /// </summary>
        [DataMember]
        public decimal MaximumPrice { get; set; }

        /// <summary>
        /// 销售总金额
        /// </summary>
        [DataMember]
        public decimal SalesAmount { get; set; }

        /// <summary>
        /// 制卡人
        /// </summary>
        [DataMember]
        public string Filler { get; set; }

        /// <summary>
        /// 制卡日期
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 已服务次数
        /// </summary>
        [DataMember]
        public int AcceptTimes { get; set; }

        /// <summary>
        /// 终止操作人
        /// </summary>
        [DataMember]
        public string Terminater { get; set; }

        /// <summary>
        /// 终止原因
        /// </summary>
        [DataMember]
        public string TerminateReason { get; set; }

        /// <summary>
        /// 终止服务日期
        /// </summary>
        [DataMember]
        public DateTime TerminateTime { get; set; }

        /// <summary>
        /// 变更人
        /// </summary>
        [DataMember]
        public string Updater { get; set; }

        /// <summary>
        /// 变更日期
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Note { get; set; }
        
        /// <summary>
        /// 收单人
        /// </summary>
        [DataMember]
        public string Underwriter { get; set; }

        /// <summary>
        /// 订单完成时间
        /// </summary>
        [DataMember]
        public DateTime OrderEndTime { get; set; }

    }
}
