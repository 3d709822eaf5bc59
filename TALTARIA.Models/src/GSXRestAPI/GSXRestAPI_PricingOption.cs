namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询GSX配件零件的集成报价
    /// </summary>
    public class GSXRestAPI_PricingOption
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 查询GSX配件对象
        /// </summary>
        public GSXRestAPI_Partner GSXRestAPI_Partner { get; set; }
        /// <summary>
        /// 集成报价代码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 集成报价描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 集成报价价格
        /// </summary>
        public string price { get; set; }
    }
}
