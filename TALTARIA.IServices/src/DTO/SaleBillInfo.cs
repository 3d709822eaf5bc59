/*
 * Serializable header of a sale bill. It holds the node, serial number, progress, filler and
 * approver with their times, sale mode and type, client and contact details, supplier, discount
 * and VIP fields, a negative flag, a note, a depot type and a sum. SaleBillPackInfo carries it
 * with its SaleBillDetailInfo lines, and SaleBillFindRequest filters on several of the same
 * values. Apart from the Display label on SumPrice there are no validation attributes, so checks
 * on these fields sit outside the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SaleBillInfo
    {
        #region Model

        [DataMember]
        public int ID
        {
            set;
            get;
        }

        [DataMember]
        public int NodeID
        {
            set;
            get;
        }

        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        [DataMember]
        public string SerialNo
        {
            set;
            get;
        }

        /// <summary>
        /// 当前状态-进度
        /// </summary>
        [DataMember]
        public string CurrentStateProgress
        {
            set;
            get;
        }

        /// <summary>
        /// 填单人
        /// </summary>
        [DataMember]
        public string Filler
        {
            set;
            get;
        }

        /// <summary>
        /// 填单时间
        /// </summary>
        [DataMember]
        public DateTime FillTime
        {
            set;
            get;
        }

        /// <summary>
        /// 审批人
        /// </summary>
        [DataMember]
        public string Approver
        {
            set;
            get;
        }

        /// <summary>
        /// 审批时间
        /// </summary>
        [DataMember]
        public DateTime ApproveTime
        {
            // ApproveTime is not nullable. A bill never approved still has a value,
            // DateTime.MinValue when unset, so test for that rather than for null.
            set;
            get;
        }

        /// <summary>
        /// 销售模式
        /// </summary>
        [DataMember]
        public string SaleMode
        {
            set;
            get;
        }

        /// <summary>
        /// 销售类型
        /// </summary>
        [DataMember]
        public string SaleType
        {
            set;
            get;
        }

        /// <summary>
        /// 客户
        /// </summary>
        [DataMember]
        public string Client
        {
            set;
            get;
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        [DataMember]
        public int supplierID { get; set; }

        /// <summary>
        /// supplierID and supplierNames start with a lowercase letter, and these names are the
        /// serialized element names, so clients must match that spelling.
        /// </summary>
        [DataMember]
        public string supplierNames
        {
            get;
            set;
        }

        /// <summary>
        /// 登录节点内往来账户扣款
        /// </summary>
        [DataMember]
        public bool IsAccountCussent
        {
            // As a bool this is false unless set. What it does is decided by the code that reads
            // the bill.
            set;
            get;
        }

        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        public string MobileNo
        {
            set;
            get;
        }

        /// <summary>
        /// 固定话
        /// </summary>
        [DataMember]
        public string Tel
        {
            set;
            get;
        }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public string Address
        {
            set;
            get;
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        [DataMember]
        public string Email
        {
            set;
            get;
        }

        /// <summary>
        /// 优惠
        /// </summary>
        [DataMember]
        public decimal Discount
        {
            // Discount, DiscountRate and Receivables are separate stored decimals. The class does
            // not derive one from another or from SumPrice, so code that changes one must keep the
            // others in step itself.
            set;
            get;
        }

        /// <summary>
        /// 优惠率
        /// </summary>
        [DataMember]
        public decimal DiscountRate
        {
            set;
            get;
        }

        /// <summary>
        /// 实收款
        /// </summary>
        [DataMember]
        public decimal Receivables
        {
            set;
            get;
        }

        /// <summary>
        /// VIP类型
        /// </summary>
        [DataMember]
        public string VIPType
        {
            set;
            get;
        }

        /// <summary>
        /// VIP费用
        /// </summary>
        [DataMember]
        public decimal VIPFee
        {
            set;
            get;
        }

        /// <summary>
        /// 经手人
        /// </summary>
        [DataMember]
        public string Handler
        {
            set;
            get;
        }

        /// <summary>
        /// 介绍人
        /// </summary>
        [DataMember]
        public string Introducer
        {
            set;
            get;
        }

        /// <summary>
        /// 是否负数单据
        /// </summary>
        [DataMember]
        public bool IsNegative
        {
            // IsNegative defaults to false. SaleBillFindRequest has its own IsNegative flag for
            // searching on it.
            set;
            get;
        }

        /// <summary>
        /// 单据备注
        /// </summary>
        [DataMember]
        public string Note
        {
            set;
            get;
        }

        /// <summary>
        /// VIP商品IMEI
        /// </summary>
        [DataMember]
        public string VIPIMEI
        {
            set;
            get;
        }

        /// <summary>
        /// DepotType is a free string with no rule. SaleBillPackInfo also carries DepotInfos, but
        /// nothing here links the two.
        /// </summary>
        [DataMember]
        public string DepotType { get; set; }

        /// <summary>
        /// Display gives only the label. SumPrice is stored, not computed from the detail lines, so
        /// it holds whatever the caller set, 0 by default.
        /// </summary>
        [DataMember]
        [Display(Name = "合计")]
        public decimal SumPrice { get; set; }

        #endregion Model
    }
}
