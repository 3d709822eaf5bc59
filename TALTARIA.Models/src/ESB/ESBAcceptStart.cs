/*
 * Carries the data for starting work on one acceptance order, with acceptId as the only int and
 * all other fields, times and coded flags included, as strings. Its fields match ESBAcceptComplete
 * without price, maintainType, the three standby fields and the sub-item list, so a start message
 * has no line items or repair charges. Nothing here checks the format of the time or flag strings,
 * so that format is whatever the code filling the object writes.
 */
namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Has no collections or nested objects, so every property is null, or zero for acceptId, until
    /// set, and the properties can be filled in any order.
    /// </summary>
    public class ESBAcceptStart
    {
        ///<summary>受理单ID
        public int   acceptId { get; set; }

        ///<summary>服务订单号
        public string orderId { get; set; }

        ///<summary>接受时间（服务商接受远程工单时间）
        public string getTime { get; set; }

        ///<summary>服务商ID
        public string organizationId { get; set; }

        /// <summary>主营前台ID</summary>
        public string qiantai { get; set; }
        /// <summary>主营客户类型ID : buy,rebuy,decode,repair,historyB2B</summary>
        public string custType { get; set; }
        /// <summary>主营经销商ID</summary>
        public string dealer { get; set; }
        /// <summary>主营客户姓名</summary>
        public string custName { get; set; }
        /// <summary>主营客户电话</summary>
        public string custPhone { get; set; }
        /// <summary>快递单号</summary>
        public string mailNo { get; set; }
        /// <summary>手机型号</summary>
        public string mobileType { get; set; }
        /// <summary>手机颜色</summary>
        public string mobileColor { get; set; }
        /// <summary>手机外观，数值 2-较差 1-一般 0-完好；外观描述 成色</summary>
        public string appearance { get; set; }
        /// <summary>meid</summary>
        public string meid { get; set; }
        public string sn { get; set; }
        /// <summary>手机购买日期</summary>
        public string buyDate { get; set; }
        /// <summary>手机附件:little-2,middle-1,all-3</summary>
        public string mobileItem { get; set; }
        /// <summary>故障描述</summary>
        public string brokenDetail { get; set; }
        /// <summary>发票有无:1-有/0-无</summary>
        public string invoice { get; set; }
        /// <summary>合同单号</summary>
        public string treatyNo { get; set; }
        /// <summary>故障确认：人为损坏、自然损坏</summary>
        public string brokenConfirmContent { get; set; }
        /// <summary>其他故障描述</summary>
        public string otherBroken { get; set; }
        /// <summary>是否保内：0超出</summary>
        public string isGuarantee { get; set; }
        /// <summary>维修内容</summary>
        public string maintainRemark { get; set; }
        /// <summary>维修人员</summary>
        public string maintainOper { get; set; }
        /// <summary>维修开始时间</summary>
        public string startTime { get; set; }
        /// <summary>维修结束时间</summary>
        public string finishTime { get; set; }
        /// <summary>退移库时间</summary>
        public string getBackTime { get; set; }        
        /// <summary>预留1</summary>
        public string FILED1 { get; set; }
        /// <summary>预留2</summary>
        public string FILED2 { get; set; }
        /// <summary>预留3</summary>
        public string FILED3 { get; set; }
        /// <summary>预留4</summary>
        public string FILED4 { get; set; }
        /// <summary>预留5</summary>
        public string FILED5 { get; set; }
    }
}
