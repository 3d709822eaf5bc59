using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 授权操作信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class OperationInfo
    {
        /// <summary>
        /// 操作ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 操作名
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "操作名不能为空.")]
        [Display(Name = "操作名")]
        public String Names { get; set; }

        /// <summary>
        /// 中文名称
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "中文名称不能为空.")]
        [Display(Name = "中文名称")]
        public String DisplayName { get; set; }

    }
}
