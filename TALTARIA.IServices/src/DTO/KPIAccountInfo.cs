/*
 * Carries one employee's commission summary for a period. It holds the node, the employee's name,
 * number and post, and the valid count. For each commission kind it pairs a rate with an amount:
 * acceptance, business, depot, engineer non-warranty gross profit and accessory sales. The grand
 * total and the period's start and end dates follow.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class KPIAccountInfo
    {
        /// <summary>
        /// int, so a row not yet stored reads 0.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 表ID
        /// </summary>        
        [Display(Name = "表ID")]
        public int ID { get; set; }
        [DataMember]
        /// <summary>
        /// 机构:
        /// </summary>        
        [Display(Name = "机构")]
        public int NodeID { get; set; }
        /// <summary>
        /// These three node members have no Display attribute, unlike the members around them.
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string NodeType { get; set; }
        [DataMember]
        public string NodeArea { get; set; }
        [DataMember]
        /// <summary>
        /// 员工姓名
        /// </summary>        
        [Display(Name = "员工姓名")]
        public string Employee { get; set; }
        /// <summary>
        /// EmployeeNo and Employee are separate strings; the class does not link a name to its
        /// number.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 员工工号
        /// </summary>        
        [Display(Name = "员工工号")]
        public string EmployeeNo { get; set; }
        [DataMember]
        /// <summary>
        /// 岗位
        /// </summary>        
        [Display(Name = "岗位")]
        public string EmployeeType { get; set; }
        [DataMember]
        /// <summary>
        /// 有效量
        /// </summary>        
        [Display(Name = "有效量")]
        public int AcceptCount { get; set; }
        /// <summary>
        /// The class does no arithmetic. AcceptFee is stored next to AcceptCount and KPIAccepterF,
        /// not derived from them, so changing one leaves the others as they were.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 受理提成单价
        /// </summary>        
        [Display(Name = "受理提成单价")]
        public decimal KPIAccepterF { get; set; }
        [DataMember]
        /// <summary>
        /// 受理提成金额
        /// </summary>        
        [Display(Name = "受理提成金额")]
        public decimal AcceptFee { get; set; }
        /// <summary>
        /// The business and depot pairs follow the same rate-then-amount order as the acceptance
        /// pair above.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 商务提成单价
        /// </summary>        
        [Display(Name = "商务提成单价")]
        public decimal KPIAssistantF { get; set; }
        [DataMember]
        /// <summary>
        /// 商务提成金额
        /// </summary>        
        [Display(Name = "商务提成金额")]
        public decimal AssistantFee { get; set; }
        [DataMember]
        /// <summary>
        /// 仓管提成单价
        /// </summary>        
        [Display(Name = "仓管提成单价")]
        public decimal KPIDepoterF { get; set; }
        [DataMember]
        /// <summary>
        /// 仓管提成金额
        /// </summary>        
        [Display(Name = "仓管提成金额")]
        public decimal DepoterFee { get; set; }
        /// <summary>
        /// ReceiveAccount, PartFee and GrossFee are independent fields; GrossFee is not recomputed
        /// when the other two change.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 非保收入
        /// </summary>        
        [Display(Name = "非保收入")]
        public decimal ReceiveAccount { get; set; }
        [DataMember]
        /// <summary>
        /// 配件成本
        /// </summary>        
        [Display(Name = "配件成本")]
        public decimal PartFee { get; set; }
        [DataMember]
        /// <summary>
        /// 非保毛利
        /// </summary>        
        [Display(Name = "非保毛利")]
        public decimal GrossFee { get; set; }
        /// <summary>
        /// Labelled a ratio rather than a unit price, unlike the per-count rates above. This class
        /// does not fix its scale, so 0.05 and 5 are both accepted.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 工程师非保提成比
        /// </summary>        
        [Display(Name = "工程师非保提成比")]
        public decimal KPIEngineerF { get; set; }
        [DataMember]
        /// <summary>
        /// 工程师非保提成金额
        /// </summary>        
        [Display(Name = "工程师非保提成金额")]
        public decimal GrossTotal { get; set; }
        [DataMember]
        /// <summary>
        /// 附件销售收入
        /// </summary>        
        [Display(Name = "附件销售收入")]
        public decimal RetailFee { get; set; }
        /// <summary>
        /// A ratio like KPIEngineerF, paired with RetailFee and RetailTotal, none of them computed
        /// here.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 附件销售提成比
        /// </summary>        
        [Display(Name = "附件销售提成比")]
        public decimal KPIPartsSale { get; set; }
        [DataMember]
        /// <summary>
        /// 附件销售提成金额
        /// </summary>        
        [Display(Name = "附件销售提成金额")]
        public decimal RetailTotal { get; set; }
        /// <summary>
        /// Stored as given and not summed from the fee fields here.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 提成总金额
        /// </summary>        
        [Display(Name = "提成总金额")]
        public decimal Total { get; set; }
        /// <summary>
        /// StartDate and EndDate are not nullable, so an unset bound reads DateTime.MinValue. The
        /// class does not check that StartDate precedes EndDate.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 起始日期
        /// </summary>        
        [Display(Name = "起始日期")]
        public DateTime StartDate { get; set; }
        [DataMember]
        /// <summary>
        /// 结束日期
        /// </summary>        
        [Display(Name = "结束日期")]
        public DateTime EndDate { get; set; }

    }
}
