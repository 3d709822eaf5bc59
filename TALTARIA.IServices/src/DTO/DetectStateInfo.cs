using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 外观或功能检测状态信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class DetectStateInfo
    {

        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 品牌编号
        /// </summary>
        [Required(ErrorMessage = "品牌不能为空")]
        [Display(Name = "品牌")]
        [DataMember]
        public int BrandID { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        [DataMember]
        public string BrandNames { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        [Display(Name = "名称")]
        [DataMember]
        public string Names { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 代码+名称
        /// </summary>
        [DataMember]
        public string codeAndNames { get; set; }
        /// <summary>
        /// 状态类型,英文必须大写
        /// </summary>
        [DataMember]
        public string Type { get; set; }
        /// <summary>
        /// 是否有回收检查
        /// </summary>
        [DataMember]
        public bool IsTakeBack { get; set; }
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
        public string Remark { get; set; }





    }
}
