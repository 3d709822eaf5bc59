/*
 * Carries one warranty bill line for KPI settlement. It holds the node, the bill ID with its K9
 * and factory serial numbers, the brand, settlement flags and dates, the repair type and the
 * factory rate. Each of four roles (acceptor, engineer, depot operator and business operator) gets
 * a person and a commission amount, all with Display labels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class KPIGuaranteeBillInfo
    {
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
        /// <summary>
        /// BillID is an int, while the two serial numbers below are strings.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 单据ID
        /// </summary>        
        [Display(Name = "单据ID")]
        public int BillID { get; set; }
        [DataMember]
        /// <summary>
        /// K9受理单号
        /// </summary>        
        [Display(Name = "K9受理单号")]
        public string K9SerialNo { get; set; }
        [DataMember]
        /// <summary>
        /// 厂家单号
        /// </summary>        
        [Display(Name = "厂家单号")]
        public string FactorySerialNo { get; set; }
        [DataMember]
        /// <summary>
        /// 品牌:
        /// </summary>        
        [Display(Name = "品牌")]
        public string BrandName { get; set; }
        /// <summary>
        /// AccountingState and AccountingError are independent; the class does not clear the
        /// message when the flag turns true.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 是否可结算
        /// </summary>        
        [Display(Name = "是否可结算")]
        public bool AccountingState { get; set; }
        [DataMember]
        /// <summary>
        /// 不结算说明
        /// </summary>        
        [Display(Name = "不结算说明")]
        public string AccountingError { get; set; }
        [DataMember]
        /// <summary>
        /// 更新时间
        /// </summary>        
        [Display(Name = "更新时间")]
        public DateTime UpdateDate { get; set; }
        /// <summary>
        /// BeIntoAccount is a non-nullable bool and IntoAccountDate a non-nullable DateTime. A bill
        /// whose fields were never set reads false and DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 是否扎帐
        /// </summary>        
        [Display(Name = "是否扎帐")]
        public bool BeIntoAccount { get; set; }
        [DataMember]
        /// <summary>
        /// 扎帐时间
        /// </summary>        
        [Display(Name = "扎帐时间")]
        public DateTime IntoAccountDate { get; set; }
        [DataMember]
        /// <summary>
        /// 维修类型:
        /// </summary>        
        [Display(Name = "维修类型")]
        public string RepairType { get; set; }
        /// <summary>
        /// A decimal factor that the class does not apply to any amount here.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 厂家考核系数
        /// </summary>        
        [Display(Name = "厂家考核系数")]
        public decimal SettlementRate { get; set; }
        [DataMember]
        /// <summary>
        /// 受理员
        /// </summary>        
        [Display(Name = "受理员")]
        public string Accepter { get; set; }
        /// <summary>
        /// Each role's decimal amount is stored as given, not computed from SettlementRate or any
        /// other member.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 受理员提成金额
        /// </summary>        
        [Display(Name = "受理员提成金额")]
        public decimal AccepterKPI { get; set; }
        [DataMember]
        /// <summary>
        /// 工程师
        /// </summary>        
        [Display(Name = "工程师")]
        public string Engineer { get; set; }
        [DataMember]
        /// <summary>
        /// 工程师提成金额
        /// </summary>        
        [Display(Name = "工程师提成金额")]
        public decimal EngineerKPI { get; set; }
        [DataMember]
        /// <summary>
        /// 仓管员
        /// </summary>        
        [Display(Name = "仓管员")]
        public string DepotOperator { get; set; }
        [DataMember]
        /// <summary>
        /// 仓管提成金额
        /// </summary>        
        [Display(Name = "仓管提成金额")]
        public decimal DepotOperatorKPI { get; set; }
        [DataMember]
        /// <summary>
        /// 商务员
        /// </summary>        
        [Display(Name = "商务员")]
        public string BusinessOperator { get; set; }
        [DataMember]
        /// <summary>
        /// 商务提成金额
        /// </summary>        
        [Display(Name = "商务提成金额")]
        public decimal BusinessKPI { get; set; }
        /// <summary>
        /// ImportDate is separate from UpdateDate, and both default to DateTime.MinValue when
        /// unset.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 导入时间
        /// </summary>        
        [Display(Name = "导入时间")]
        public DateTime ImportDate { get; set; }

    }
}
