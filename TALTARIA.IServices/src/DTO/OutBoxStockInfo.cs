using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 移货单传输类
    /// </summary>
    [Serializable]
    [DataContract]
    public class OutBoxStockInfo
    {
        /// <summary>
        /// 移货表序列号
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }
        /// <summary>
        /// 出库单序列号
        /// </summary>
        [DataMember]
        public int OutStockID { get; set; }
        /// <summary>
        /// 收货方类型
        /// </summary>
        [DataMember]
        [Display(Name = "收货方类型")]
        public string ReceiverType { get; set; }
        /// <summary>
        /// 收货方ID
        /// </summary>
        [DataMember]
        [Display(Name = "收货方ID")]
        public int ReceiverID { get; set; }
        /// <summary>
        /// 收货方名称
        /// </summary>
        [DataMember]
        [Display(Name = "收货方")]
        public string Receiver { get; set; }
        /// <summary>
        /// 货运单号
        /// </summary>
        [DataMember]
        [Display(Name = "货运单号")]
        public string SerialNo { get; set; }
        /// <summary>
        /// 当前货运方ID
        /// </summary>
        [DataMember]
        [Display(Name = "货运方ID")]
        public int FreightID { get; set; }
        /// <summary>
        /// 当前货运方名称
        /// </summary>
        [DataMember]
        [Display(Name = "货运方")]
        public string FreightNames { get; set; }
        /// <summary>
        /// 当前货运方联系人
        /// </summary>
        [DataMember]
        [Display(Name = "货运联系人")]
        public string FreightLinkMan { get; set; }
        /// <summary>
        /// 当前货运方联系电话
        /// </summary>
        [DataMember]
        [Display(Name = "货运联系电话")]
        public string FreightLinkTel { get; set; }
        /// <summary>
        /// 当前货运费
        /// </summary>
        [DataMember]
        [Display(Name = "货运费")]
        public decimal FreightTotal { get; set; }
        /// <summary>
        /// 出库机构ID
        /// </summary>
        [DataMember]
        [Display(Name = "机构ID")]
        public int NodeID { get; set; }
        /// <summary>
        /// 出库机构
        /// </summary>
        [DataMember]
        [Display(Name = "机构")]
        public string NodeNames { get; set; }
        /// <summary>
        /// 出库机构联系地址
        /// </summary>
        [DataMember]
        [Display(Name = "发货方联系地址")]
        public string NodeAddress { get; set; }
        /// <summary>
        /// 出库机构联系人
        /// </summary>
        [DataMember]
        [Display(Name = "发货方联系人")]
        public string NodeLinkTel { get; set; }
        /// <summary>
        /// 货运单号
        /// </summary>
        [DataMember]
        [Display(Name = "货运单号")]
        public string FreightNo { get; set; }
        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        [Display(Name = "进度")]
        public string Progress { get; set; }
        /// <summary>
        /// 制单人（操作员）
        /// </summary>
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }
        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        [DataMember]
        [Display(Name = "审批人")]
        public string Approver { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        [DataMember]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Remark { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        [DataMember]
        [Display(Name = "总数量")]
        public int SumStockNum { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        [Display(Name = "总金额")]
        public decimal StockTotal { get; set; }
    }
}
