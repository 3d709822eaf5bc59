/*
 * Carries one repair order's KPI row. It holds the node, the order serial and pre-printed slip
 * number, the acceptor, engineer, depot and business staff, non-warranty income, part cost and
 * gross profit, the pickup date and an accounting flag, with Display labels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class KPIRepairInfo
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
        /// SerialNo and PreSSNO are separate strings; the class does not relate one to the other.
        /// </summary>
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
        [DataMember]
        /// <summary>
        /// 仓管员
        /// </summary>        
        [Display(Name = "仓管员")]
        public string DepotOperator { get; set; }
        [DataMember]
        /// <summary>
        /// 商务员
        /// </summary>        
        [Display(Name = "商务员")]
        public string BusinessOperator { get; set; }
        /// <summary>
        /// GrossFee is stored as given. Nothing here derives it from ReceiveAccount and PartFee, so
        /// a change to either leaves GrossFee as it was.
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

    }
}
