namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 备件配件表
    /// </summary>
    public class iphonePart
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 适用机型
        /// </summary>
        public virtual string DeviceName { get; set; }
        /// <summary>
        /// EEE编码
        /// </summary>
        public virtual string eeeCode { get; set; }
        /// <summary>
        /// 换新价格
        /// </summary>
        public virtual string exchangePrice { get; set; }
        /// <summary>
        /// IMEI序列号
        /// </summary>
        public virtual string isSerialized { get; set; }
        /// <summary>
        /// 核心备件
        /// </summary>
        public virtual string laborTier { get; set; }
        /// <summary>
        /// 备件描述
        /// </summary>
        public virtual string partDescription { get; set; }
        /// <summary>
        /// 备件号码
        /// </summary>
        public virtual string partNumber { get; set; }
        /// <summary>
        /// 备件类型
        /// </summary>
        public virtual string partType { get; set; }
        /// <summary>
        /// 库存价格
        /// </summary>
        public virtual string stockPrice { get; set; }
        /// <summary>
        /// 组件代码
        /// </summary>
        public virtual string componentCode { get; set; }
        /// <summary>
        /// 商品类型
        /// </summary>
        public virtual string commodityType { get; set; }
        /// <summary>
        /// 备件价格
        /// </summary>
        public virtual System.Collections.Generic.IList<iphonePartPricingOption> iphonePartPricingOptionList { get { return _iphonePartPricingOptionList; } set { _iphonePartPricingOptionList = value; } }
        /// <summary>
        /// The list starts empty, so a new part never returns null here; only assigning null
        /// through the setter can make it null.
        /// </summary>
        private System.Collections.Generic.IList<iphonePartPricingOption> _iphonePartPricingOptionList = new System.Collections.Generic.List<iphonePartPricingOption>();
    }
}
