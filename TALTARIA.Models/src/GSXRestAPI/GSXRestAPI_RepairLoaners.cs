namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询GSX报修借的新机
    /// </summary>
    public class GSXRestAPI_RepairLoaners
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
        /// 序列号
        /// </summary>
        public string sequenceNumber { get; set; }
        /// <summary>
        /// Loaner申请订单碱基
        /// </summary>
        public string returnOrderNumber { get; set; }
        /// <summary>
        /// CarrierURL
        /// </summary>
        public string carrierUrl { get; set; }
        /// <summary>
        /// vmi状态
        /// </summary>
        public string vmiStatus { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 净价
        /// </summary>
        public string netPrice { get; set; }
        /// <summary>
        /// 是否是修改的保存
        /// </summary>
        public bool fromConsignedStock { get; set; }
        /// <summary>
        /// 故障代码
        /// </summary>
        public string componentIssue_componentCode { get; set; }
        /// <summary>
        /// 再现性Code
        /// </summary>
        public string componentIssue_reproducibility { get; set; }
        /// <summary>
        /// 问题代码
        /// </summary>
        public string componentIssue_issueCode { get; set; }
        /// <summary>
        /// dispositionCode
        /// </summary>
        public string dispositionCode { get; set; }
        /// <summary>
        /// 零件收到日期
        /// </summary>
        public string returnPartReceivedDate { get; set; }
        /// <summary>
        /// 快递公司BDDM
        /// </summary>
        public string carrierName { get; set; }
        /// <summary>
        /// 返回穿状态代码
        /// </summary>
        public string returnStatusCode { get; set; }
        /// <summary>
        /// 返回跟踪号
        /// </summary>
        public string returnTrackingNumber { get; set; }
        /// <summary>
        /// 快递代码
        /// </summary>
        public string carrierCode { get; set; }
        /// <summary>
        /// 零件编码
        /// </summary>
        public string partNumber { get; set; }
        /// <summary>
        /// 货币单位
        /// </summary>
        public string currency { get; set; }
        /// <summary>
        /// 是否序列号
        /// </summary>
        public bool serialized { get; set; }
        /// <summary>
        /// 机器IMEI
        /// </summary>
        public string loanerDeviceIdentifier_imei { get; set; }
        /// <summary>
        /// 机器序列号
        /// </summary>
        public string loanerDeviceIdentifier_serial { get; set; }
    }
}
