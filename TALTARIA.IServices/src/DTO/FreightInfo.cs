using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 货运商信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class FreightInfo
    {

        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 机构编号
        /// </summary>
        [Required(ErrorMessage = "机构名称不能为空")]
        [Display(Name = "机构名称")]
        [DataMember]
        public int NodeID { get; set; }
        /// <summary>
        /// 机构
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [Required(ErrorMessage = "货运商名称不能为空")]
        [Display(Name = "货运商名称")]
        [DataMember]
        public string Names { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [Required(ErrorMessage = "联系人不能为空")]
        [Display(Name = "联系人")]
        [DataMember]
        public string LinkMan { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        [Required(ErrorMessage = "联系电话不能为空")]
        [Display(Name = "联系电话")]
        [DataMember]
        public string LinkTel { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [Required(ErrorMessage = "电子邮箱不能为空")]
        [Display(Name = "电子邮箱")]
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// 通信地址
        /// </summary>
        [Required(ErrorMessage = "通信地址不能为空")]
        [Display(Name = "通信地址")]
        [DataMember]
        public string Address { get; set; }
        /// <summary>
        /// 是否禁用
        /// </summary>
        [Required(ErrorMessage = "是否禁用不能为空")]
        [Display(Name = "是否禁用")]
        [DataMember]
        public bool IsDisable { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [Display(Name = "修改人")]
        [DataMember]
        public string UpdateUser { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Display(Name = "修改时间")]
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        [DataMember]
        public string Note { get; set; }





    }
}
