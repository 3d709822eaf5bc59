using System;
using System.Collections.Generic;

namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询GSX报修单
    /// </summary>
    public class GSXRestAPI_RepairDetail
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 受理ID
        /// </summary>
        public int AcceptID { get; set; }

        /// <summary>
        /// GSX报修ID
        /// </summary>
        public string repairId { get; set; }

        /// <summary>
        /// ACPlus保修
        /// </summary>
        public string acPlusCoverage { get; set; }

        /// <summary>
        /// ACPlus时间是否在消费
        /// </summary>
        public bool acPlusIncidentConsumed { get; set; }

        /// <summary>
        /// 开户类型
        /// </summary>
        public string escalations { get; set; }

        /// <summary>
        /// 维护状态声明
        /// </summary>
        public string coverageStatusDescription { get; set; }

        /// <summary>
        /// 注释
        /// </summary>
        public string notes { get; set; }

        /// <summary>
        /// 维修类型代码
        /// </summary>
        public string repairTypeCode { get; set; }

        /// <summary>
        /// SLA组描述
        /// </summary>
        public string slaGroupDescription { get; set; }

        /// <summary>
        /// 维修分类
        /// </summary>
        public string repairClassification { get; set; }

        /// <summary>
        /// 维护状态代码
        /// </summary>
        public string coverageStatusCode { get; set; }

        /// <summary>
        /// 服务通知提示单编号
        /// </summary>
        public string serviceNotificationNumber { get; set; }

        /// <summary>
        /// 维修覆盖范围
        /// </summary>
        public string coverageOption { get; set; }

        /// <summary>
        /// 维修类型
        /// </summary>
        public string repairTypeDescription { get; set; }

        /// <summary>
        /// 当预约有真实的GSX报修单，返回
        /// </summary>
        public string referenceNumber { get; set; }

        /// <summary>
        /// 维修状态代码
        /// </summary>
        public string repairStatusCode { get; set; }

        /// <summary>
        /// 维修状态
        /// </summary>
        public string repairStatusDescription { get; set; }

        /// <summary>
        /// 顾客支付总额
        /// </summary>
        public string price_totalAmount { get; set; }

        /// <summary>
        /// 增值税
        /// </summary>
        public string price_tax { get; set; }

        /// <summary>
        /// 顾客分类代码
        /// </summary>
        public string csCode { get; set; }

        /// <summary>
        /// 维修创建支持法律
        /// </summary>
        public string consumerLaw { get; set; }

        /// <summary>
        /// 维修技术员
        /// </summary>
        public string technicianId { get; set; }

        /// <summary>
        /// 维修创建日期
        /// </summary>
        public string repairCreatedOnDate { get; set; }

        /// <summary>
        /// 维修订单号码
        /// </summary>
        public string purchaseOrderNumber { get; set; }

        /// <summary>
        /// 维修前后带有外观缺失
        /// </summary>
        public bool addressCosmeticDamage { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string messages { get; set; }

        /// <summary>
        /// 发票是否可用
        /// </summary>
        public bool invoiceAvailable { get; set; }

        /// <summary>
        /// 设备信息的IMEI
        /// </summary>
        public string device_IMEI { get; set; }

        /// <summary>
        /// 设备信息的序列号
        /// </summary>
        public string device_serial { get; set; }

        /// <summary>
        /// 设备信息的售出日期
        /// </summary>
        public string device_purchaseDate { get; set; }

        /// <summary>
        /// 设备信息的产品名
        /// </summary>
        public string device_productName { get; set; }

        /// <summary>
        /// 设备配置的描述
        /// </summary>
        public string device_configDescription { get; set; }

        /// <summary>
        /// 顾客的名
        /// </summary>
        public string customer_firstName { get; set; }

        /// <summary>
        /// 顾客的姓
        /// </summary>
        public string customer_lastName { get; set; }

        /// <summary>
        /// 顾客的电话
        /// </summary>
        public string customer_primaryPhone { get; set; }

        /// <summary>
        /// 顾客的邮箱
        /// </summary>
        public string customer_emailAddress { get; set; }

        /// <summary>
        /// 顾客的类型
        /// </summary>
        public string customer_type { get; set; }

        /// <summary>
        /// 顾客的公司名
        /// </summary>
        public string customer_companyName { get; set; }

        /// <summary>
        /// 顾客地址第一行
        /// </summary>
        public string address_line1 { get; set; }

        /// <summary>
        /// 顾客地址第二行
        /// </summary>
        public string address_line2 { get; set; }

        /// <summary>
        /// 顾客地址第三行
        /// </summary>
        public string address_line3 { get; set; }

        /// <summary>
        /// 顾客地址第四行
        /// </summary>
        public string address_line4 { get; set; }

        /// <summary>
        /// 地址-类型
        /// </summary>
        public string address_type { get; set; }
        /// <summary>
        /// 地址-城市
        /// </summary>
        public string address_city { get; set; }
        /// <summary>
        /// 地址-街道
        /// </summary>
        public string address_street { get; set; }
        /// <summary>
        /// 地址-代码
        /// </summary>
        public string address_countryCode { get; set; }
        /// <summary>
        /// 地址-邮编
        /// </summary>
        public string address_postalCode { get; set; }
        /// <summary>
        /// 地址-县名
        /// </summary>
        public string address_county { get; set; }
        /// <summary>
        /// 报修的更新的时间
        /// </summary>
        public DateTime updateTime { get; set; }
        /// <summary>
        /// 地址-州代码
        /// </summary>
        public string address_stateCode { get; set; }
        /// <summary>
        /// 报修关闭的日期
        /// </summary>
        public DateTime closedDate { get; set; }
        /// <summary>
        /// 查询GSX报修借用机
        /// </summary>
        public IList<GSXRestAPI_RepairLoaners> RepairLoaners
        {
            // The loaner, issue and part lists below all start empty, so a repair with none of
            // them enumerates as zero items.
            get { return _RepairLoaners; }
            // The setter takes the caller's list as is; assigning null brings back the null case
            // the empty default avoids.
            set { _RepairLoaners = value; }
        }
        /// <summary>
        /// 查询GSX报修的零件问题 
        /// </summary>
        public IList<GSXRestAPI_RepairComponIssues> RepairComponentIssues
        {
            // Each child record points back to its repair detail; when adding one, set that back
            // reference as well so both sides agree.
            get { return _RepairComponentIssues; }
            set { _RepairComponentIssues = value; }
        }
        /// <summary>
        /// 查询GSX报修零件
        /// </summary>
        public IList<GSXRestAPI_RepairParts> RepairParts
        {
            // Prices in these parts, like price_totalAmount and price_tax, are kept as strings, so
            // sums must parse them first and cope with empty text.
            get { return _RepairParts; }
            set { _RepairParts = value; }
        }

        /// <summary>
        /// The backing lists are declared after the properties but are set up at construction, so
        /// property order does not matter.
        /// </summary>
        IList<GSXRestAPI_RepairLoaners> _RepairLoaners = new List<GSXRestAPI_RepairLoaners>();
        IList<GSXRestAPI_RepairComponIssues> _RepairComponentIssues = new List<GSXRestAPI_RepairComponIssues>();
        IList<GSXRestAPI_RepairParts> _RepairParts = new List<GSXRestAPI_RepairParts>();
        
    }
}
