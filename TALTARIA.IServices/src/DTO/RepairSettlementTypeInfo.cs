using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// One settlement rule keyed by customer type, warranty type and device type; it holds fixed
    /// amounts, a rate and a range text.
    /// </summary>
    [Serializable, DataContract]
    public class RepairSettlementTypeInfo
    {
        
        /// <summary>
        /// Amounts and the rate are decimal; how the rate is scaled is decided by the code that
        /// applies it.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        
        /// <summary>
        /// 客户类型
        /// </summary>
        [DataMember]
        public string CustomerType { get; set; }
        
 
        /// <summary>
        /// 保修类型
        /// </summary>
        [DataMember]
        public string WarrantyType { get; set; }
        
        /// <summary>
        /// 机型
        /// </summary>
        [DataMember]
        public string DeviceType { get; set; }
        
        /// <summary>
        /// 换新结算金额入账
        /// </summary>
        [DataMember]
        public decimal SettlementAmountIn { get; set; }

        /// <summary>
        /// 换新结算金额出账
        /// </summary>
        [DataMember]
        public decimal SettlementAmountOut { get; set; }
        /// <summary>
        /// 维修结算比率
        /// </summary>
        [DataMember]
        public decimal SettlementRate { get; set; }
        /// <summary>
        /// 维修金额点位意向
        /// </summary>
        [DataMember]
        public string RepairAccountRange { get; set; }
 
        /// <summary>
        /// 维修金额统一结算金额
        /// </summary>
        [DataMember]
        public decimal GeneralSettlementAmount { get; set; }
 
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string UpdateUser { get; set; }
 
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

    }
}
