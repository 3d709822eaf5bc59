using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 零售单打印
    /// </summary>
    [Serializable]
    [DataContract]
    public class RetailPrintInfo
    {
        /// <summary>
        /// 传输 零售单明细集
        /// </summary>
        [DataMember]
        public IEnumerable<RetailDetailInfo> RetailDetailInfos { get; set; }
        /// <summary>
        /// 当前机构名称
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }
        /// <summary>
        /// 当前机构电话
        /// </summary>
        [DataMember]
        [Display(Name = "机构电话")]
        public string NodeLinkTel { get; set; }
        /// <summary>
        /// 零售单号
        /// </summary>
        [DataMember]
        [Display(Name = "零售单号")]
        public string SerialNo { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }
        /// <summary>
        /// 顾客手机号码
        /// </summary>
        [DataMember]
        [Display(Name = "顾客手机号")]
        public string MobileNo { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        [Display(Name = "仓库名称")]
        public string DepotNames { get; set; }
        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 顾客名称
        /// </summary>
        [DataMember]
        [Display(Name = "顾客名称")]
        public string Client { get; set; }
        /// <summary>
        /// 零售总价
        /// </summary>
        [DataMember]
        [Display(Name = "总金额")]
        public decimal SumPrice { get; set; }
        /// <summary>
        /// 现金金额
        /// </summary>
        [DataMember]
        [Display(Name = "现金")]
        public decimal Cash { get; set; }
        /// <summary>
        /// 刷卡金额
        /// </summary>
        [DataMember]
        [Display(Name = "刷卡")]
        public decimal Card { get; set; }
        /// <summary>
        /// 零售实收合计
        /// </summary>
        [DataMember]
        [Display(Name = "实收金额")]
        public decimal FinalPrice { get; set; }
        /// <summary>
        /// 特服金额
        /// </summary>
        [DataMember]
        [Display(Name = "特服金额")]
        public decimal VIPFee { get; set; }
        /// <summary>
        /// 零售备注
        /// </summary>
        [DataMember]
        [Display(Name = "零售单备注")]
        public string Note { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        [DataMember]
        [Display(Name = "折扣")]
        public decimal Discount { get; set; }
        /// <summary>
        /// 收银单号
        /// </summary>
        [DataMember]
        [Display(Name = "收银单号")]
        public string StatementSerialNo { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        [DataMember]
        [Display(Name = "收款人")]
        public string StatementFiller { get; set; }
        /// <summary>
        /// 收款时间
        /// </summary>
        [DataMember]
        [Display(Name = "收款时间")]
        public DateTime StatementFillTime { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        [DataMember]
        [Display(Name = "发票号码")]
        public string StatementBillNo { get; set; }
    }
}
