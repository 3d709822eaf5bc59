using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 采购建议信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class PurchasePlanInfo
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 品名
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }
        /// <summary>
        /// 产品系列
        /// </summary>
        [DataMember]
        public string ProductFamily { get; set; }
        /// <summary>
        /// 当前价格
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
        /// <summary>
        /// 最近一次维修耗材数
        /// </summary>
        [DataMember]
        public int LastAcceptNum { get; set; }
        /// <summary>
        /// 最近3个月维修耗材
        /// </summary>
        [DataMember]
        public int Last3MonthAcceptNum { get; set; }
        /// <summary>
        /// 最近2个月维修耗材
        /// </summary>
        [DataMember]
        public int Last2MonthAcceptNum { get; set; }
        /// <summary>
        /// 最近1个月维修耗材
        /// </summary>
        [DataMember]
        public int Last1MonthAcceptNum { get; set; }
        /// <summary>
        /// 最近3月日平均消耗量
        /// </summary>
        [DataMember]
        public decimal Last3MonthDayAcceptNum { get; set; }
        /// <summary>
        /// 呆滞库存
        /// </summary>
        [DataMember]
        public int InactiveStockNum { get; set; }
        /// <summary>
        /// 最新库存
        /// </summary>
        [DataMember]
        public int StockNum { get; set; }
    }
}
