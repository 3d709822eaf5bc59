using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 供应商信息传输类
    /// </summary>
    [Serializable]
    [DataContract]
    public class SupplierInfo
    {
        /// <summary>
        /// 供应商唯一ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 结算单位ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "结算单位不能为空")]
        [Display(Name="结算单位")]
        public int SettlementID { get; set; }
        /// <summary>
        /// 结算单位名称
        /// </summary>
        [DataMember]
        public string SettlementNames { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "供应商名称不能为空")]
        [Display(Name = "供应商名称")]
        public string Names { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "类型不能为空")]
        [Display(Name = "类型")]
        public string SupplyType { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "代码不能为空")]
        [Display(Name = "代码")]
        public string Code { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "区域不能为空")]
        [Display(Name = "区域")]
        public string Area { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "省份不能为空")]
        [Display(Name = "省份")]
        public string Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "城市不能为空")]
        [Display(Name = "城市")]
        public string City { get; set; } 
        /// <summary>
        /// 责任人
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "责任人不能为空")]
        [Display(Name = "责任人")]
        public string BurdenMan { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        [Display(Name = "联系人")]
        public string LinkMan { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        [Display(Name = "联系电话")]
        public string LinkTel { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        [DataMember]
        [Display(Name = "传真")]
        public string Fax { get; set; }
        /// <summary>
        /// 电子邮件
        /// </summary>
        [DataMember]
        [Display(Name = "电子邮件")]
        public string Email { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember]
        [Display(Name = "邮政编码")]
        public string Postalcode { get; set; }
        /// <summary>
        /// 通信地址
        /// </summary>
        [DataMember]
        [Display(Name = "通信地址")]
        public string Address { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "是否禁止不能为空")]
        [Display(Name = "是否禁止")]
        public bool IsDisable { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        [DataMember]
        [Display(Name = "开户银行")]
        public string Bank { get; set; }
        /// <summary>
        /// 银行帐号
        /// </summary>
        [DataMember]
        [Display(Name = "银行帐号")]
        public string Account { get; set; }
        /// <summary>
        /// 税务编号
        /// </summary>
        [DataMember]
        [Display(Name = "税务编号")]
        public string TaxNumber { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Display(Name = "修改人")]
        public string UpdateUser { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Display(Name = "修改时间")]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
        /// <summary>
        /// 合作方式
        /// </summary>
        [DataMember]
        [Display(Name = "合作方式")]
        public string Cooperation { get; set; }
        /// <summary>
        /// 是否与总部结算
        /// </summary>
        [DataMember]
        [Display(Name = "是否与总部结算")]
        public bool IsHQSettlement { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        [DataMember]
        [Display(Name = "税率")]
        public decimal Taxrate { get; set; }
    }
}
