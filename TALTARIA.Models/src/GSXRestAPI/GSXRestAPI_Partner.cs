using System.Collections.Generic;

namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询GSX配件
    /// </summary>
    public class GSXRestAPI_Partner
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 零件编码
        /// </summary>
        public string PartnerNumber { get; set; }
        /// <summary>
        /// 物料EEE代码
        /// </summary>
        public string eeeCodes { get; set; }
        /// <summary>
        /// 零件描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 零件类型代码
        /// </summary>
        public string typeCode { get; set; }
        /// <summary>
        /// 零件类型描述
        /// </summary>
        public string typeDescription { get; set; }
        /// <summary>
        /// 交换价格
        /// </summary>
        public string exchangePrice { get; set; }
        /// <summary>
        /// 库存价格
        /// </summary>
        public string stockPrice { get; set; }
        /// <summary>
        /// 是否建议
        /// </summary>
        public bool suggested { get; set; }
        /// <summary>
        /// 是否序列号
        /// </summary>
        public bool serialized { get; set; }
        /// <summary>
        /// 替代物料编码
        /// </summary>
        public string substitutePartNumber { get; set; }
        /// <summary>
        /// 页面层次
        /// </summary>
        public string laborTier { get; set; }
        /// <summary>
        /// 货币
        /// </summary>
        public string currency { get; set; }

        /// <summary>
        /// Starts as an empty list so a part with no pricing options can be enumerated without a
        /// null check.
        /// </summary>
        private IList<GSXRestAPI_PricingOption> _PricingOptionList = new List<GSXRestAPI_PricingOption>();

        /// <summary>
        /// 修改方式
        /// </summary>
        public IList<GSXRestAPI_PricingOption> PricingOptionList
        {
            // Hands out the live list, so callers that add to it change this part directly.
            get { return _PricingOptionList; }
            // Takes the given list as is; setting null here makes later reads return null instead
            // of an empty list.
            set { _PricingOptionList = value; }
        }
    }
}
