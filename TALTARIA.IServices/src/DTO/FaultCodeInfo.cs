using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 故障信息类
    /// </summary>
    [Serializable]
    [DataContract]
    public class FaultCodeInfo
    {
        /// <summary>
        /// 序列号
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 产品品牌ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "产品品牌不能为空")]
        [Display(Name = "产品品牌ID")]
        public int BrandID { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        [DataMember]
        [Display(Name = "品牌名称")]
        public String BrandNames { get; set; }
        /// <summary>
        /// 故障类型
        /// </summary>
        [DataMember]
        [Display(Name = "故障类型")]
        public String FaultType { get; set; }
        /// <summary>
        /// 故障代码
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "故障代码不能为空")]
        [Display(Name = "故障代码")]
        public String HitchCode { get; set; }
        /// <summary>
        /// 故障说明
        /// </summary>
        [DataMember]
        [Display(Name = "故障说明")]
        public String FaultNote { get; set; }
       /// <summary>
         /// 是否禁用
       /// </summary>
         [DataMember]
         [Display(Name = "是否禁用")]
        public Boolean IsDisable { get; set; }
        /// <summary>
         /// 更改人
        /// </summary>
          [DataMember]
          [Display(Name = "更改人")]
        public String UpdateUser { get; set; }
        /// <summary>
         /// 更改时间
        /// </summary>
          [DataMember]
          [Display(Name = "更改时间")]
        public DateTime UpdateTime { get; set; }
        /// <summary>
         /// 备注
        /// </summary>
           [DataMember]
           [Display(Name = "备注")]
        public String Remark { get; set; }
        /// <summary>
         /// 产品类型
        /// </summary>
          [DataMember]
          [Display(Name = "产品类型")]
        public String ProductType { get; set; }
        /// <summary>
         /// 产品子类型
        /// </summary>
          [DataMember]
          [Display(Name = "产品子类型")]
        public String ProductSubType { get; set; }
    }
}
