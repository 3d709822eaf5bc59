namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// One pricing option of a spare part; the iphonePart reference points back to the owning part,
    /// whose list should hold this option too. The price is kept as text, so it must be parsed
    /// before any arithmetic.
    /// </summary>
    public class iphonePartPricingOption
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 备件
        /// </summary>
        public virtual iphonePart iphonePart { get; set; }
        /// <summary>
        /// 价格编码
        /// </summary>
        public virtual string code { get; set; }
        /// <summary>
        /// 维修选项
        /// </summary>
        public virtual string description { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public virtual string price { get; set; }
    }
}
