using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 授权模块信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class ModuleInfo
    {
        /// <summary>
        /// 模块ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "模块名称不能为空.")]
        [Display(Name = "模块名称")]
        public String Names { get; set; }

        /// <summary>
        /// 中文名称
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "中文名称不能为空.")]
        [Display(Name = "中文名称")]
        public String DisplayName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public String Note { get; set; }

    }
}
