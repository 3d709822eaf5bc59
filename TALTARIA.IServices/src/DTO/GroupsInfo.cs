using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 查询组信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class GroupsInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 查询组
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "查询组不能为空.")]
        [Display(Name = "查询组")]
        public String Names { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public String Note { get; set; }

    }
}
