namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询GSX报修零件信息
    /// </summary>
    public class GSXRestAPI_RepairParts
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 查询GSX报修单
        /// </summary>
        public GSXRestAPI_RepairDetail GSXRestAPI_RepairDetail { get; set; }
        /// <summary>
        /// 测试的序列号
        /// </summary>
        public string kbbDeviceDetail_serial { get; set; }
        /// <summary>
        /// 配件使用
        /// </summary>
        public string partUsed { get; set; }
        /// <summary>
        ///再建议的序列号
        /// </summary>
        public string kgbDeviceDetail_serial { get; set; }
        /// <summary>
        /// GSX零件的订单
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// url
        /// </summary>
        public string carrierUrl { get; set; }
        /// <summary>
        /// 为什么零件返回状态的原因
        /// </summary>
        public string returnStatusReasonCode { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 净价
        /// </summary>
        public string netPrice { get; set; }
        /// <summary>
        ///报修的零件类型
        /// </summary>
        public string partType { get; set; }
        /// <summary>
        ///  覆盖选择
        /// </summary>
        public string coverageOption { get; set; }
        /// <summary>
        /// 零件号
        /// </summary>
        public string partNumber { get; set; }
        /// <summary>
        /// 集成报价的描述
        /// </summary>
        public string pricingOptionDescription { get; set; }
        /// <summary>
        /// 快递公司
        /// </summary>
        public string carrierName { get; set; }
        /// <summary>
        /// 零件返回的状态码
        /// </summary>
        public string returnStatusCode { get; set; }
        /// <summary>
        /// 覆盖选择的描述
        /// </summary>
        public string coverageOptionDescription { get; set; }
        /// <summary>
        /// GSX常见问题
        /// </summary>
        public string imageUrl { get; set; }
        /// <summary>
        /// 状态化代码
        /// </summary>
        public string returnStatusSubtypeCode { get; set; }
        /// <summary>
        /// 产品描述-供应商购销
        /// </summary>
        public string returnCarrierName { get; set; }
        /// <summary>
        /// 零件相应序列号
        /// </summary>
        public string relatedSequenceNumber { get; set; }
        /// <summary>
        /// 货币
        /// </summary>
        public string currency { get; set; }
        /// <summary>
        /// 零件交付跟踪号
        /// </summary>
        public string deliveryTrackingNumber { get; set; }
        /// <summary>
        /// 零件收到日期
        /// </summary>
        public string deliveryDate { get; set; }
        /// <summary>
        ///集合报价ID
        /// </summary>
        public string pricingOption { get; set; }
        /// <summary>
        /// 覆盖的描述
        /// </summary>
        public string coverageDescription { get; set; }
        /// <summary>
        /// 零件交付单号
        /// </summary>
        public string deliveryNumber { get; set; }
        /// <summary>
        /// 覆盖比例代码
        /// </summary>
        public string coverageCode { get; set; }
        /// <summary>
        /// 是否序列化
        /// </summary>
        public bool serialized { get; set; }
        /// <summary>
        /// 订单描述
        /// </summary>
        public string orderStatusDescription { get; set; }
        /// <summary>
        /// 返回零件订单号
        /// </summary>
        public string returnOrderNumber { get; set; }
        /// <summary>
        /// 连续序列号
        /// </summary>
        public string sequenceNumber { get; set; }
        /// <summary>
        /// 替代零件号
        /// </summary>
        public string typeDescription { get; set; }
        /// <summary>
        /// 来自供应商？还是自身购销
        /// </summary>
        public bool fromConsignedStock { get; set; }
        /// <summary>
        /// 配件故障部位
        /// </summary>
        public string componentIssue_componentCode { get; set; }
        /// <summary>
        /// 再现性Code
        /// </summary>
        public string componentIssue_reproducibility { get; set; }
        /// <summary>
        /// 故障代码
        /// </summary>
        public string componentIssue_issueCode { get; set; }
        /// <summary>
        /// 故障代码TIA
        /// </summary>
        public string componentIssue_previousCompTIA { get; set; }
        /// <summary>
        /// 是否记费
        /// </summary>
        public bool billable { get; set; }
        /// <summary>
        /// 返回穿快递公司
        /// </summary>
        public string returnCarrierCode { get; set; }
        /// <summary>
        /// 零件收到日期
        /// </summary>
        public string returnPartReceivedDate { get; set; }
        /// <summary>
        ///替代零件号
        /// </summary>
        public string substitutePartNumber { get; set; }
        /// <summary>
        /// 返回跟踪号
        /// </summary>
        public string returnTrackingNumber { get; set; }
        /// <summary>
        /// 快递公司代码
        /// </summary>
        public string carrierCode { get; set; }
        /// <summary>
        /// 订单描述代码
        /// </summary>
        public string orderStatusCode { get; set; }
        /// <summary>
        /// 订单状态日期
        /// </summary>
        public string orderStatusDate { get; set; }
        /// <summary>
        /// 返回零件类型代码
        /// </summary>
        public string subType { get; set; }
    }
}
