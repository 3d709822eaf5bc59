/*
 * Follows the KPIRepairInfo row shape but drops the depot and business operators. It adds the
 * actual part cost, the adjusted gross profit, and the acceptance, gross profit and total
 * commission amounts, each with a Display label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class KPIRepairOtherInfo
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
        [DataMember]
        /// <summary>
        /// 单号
        /// </summary>        
        [Display(Name = "单号")]
        public string SerialNo { get; set; }
        [DataMember]
        /// <summary>
        /// 工单印刷号
        /// </summary>        
        [Display(Name = "工单印刷号")]
        public string PreSSNO { get; set; }
        [DataMember]
        /// <summary>
        /// 受理员
        /// </summary>        
        [Display(Name = "受理员")]
        public string Acceptor { get; set; }
        [DataMember]
        /// <summary>
        /// 工程师
        /// </summary>        
        [Display(Name = "工程师")]
        public string Engineer { get; set; }
        /// <summary>
        /// ReceiveAccount, PartFee and GrossFee are independent decimals; none is recomputed from
        /// the others here.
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
        /// Not nullable, so an unset pickup date reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 取机日期
        /// </summary>        
        [Display(Name = "取机日期")]
        public DateTime GiveTime { get; set; }
        /// <summary>
        /// A bool, so a row whose flag was never set reads false.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 核算状态
        /// </summary>        
        [Display(Name = "核算状态")]
        public bool IsBinding { get; set; }
        /// <summary>
        /// RealPartFee sits beside PartFee rather than replacing it, so both the recorded and the
        /// actual cost travel. RealGrossFee likewise sits beside GrossFee.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 实际耗料成本
        /// </summary>        
        [Display(Name = "实际耗料成本")]
        public decimal RealPartFee { get; set; }
        [DataMember]
        /// <summary>
        /// 调整后毛利
        /// </summary>        
        [Display(Name = "调整后毛利")]
        public decimal RealGrossFee { get; set; }
        /// <summary>
        /// The commission amounts and Total are stored values. The class computes none of them from
        /// the fees above, so a change to a fee leaves them as they were.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 受理量提成金额
        /// </summary>        
        [Display(Name = "受理量提成金额")]
        public decimal AcceptFee { get; set; }
        [DataMember]
        /// <summary>
        /// 非保毛利提成金额
        /// </summary>        
        [Display(Name = "非保毛利提成金额")]
        public decimal GrossTotal { get; set; }
        [DataMember]
        /// <summary>
        /// 提成总金额
        /// </summary>        
        [Display(Name = "提成总金额")]
        public decimal Total { get; set; }
        

    }
}
