using System.ComponentModel.DataAnnotations;
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 系统参数表
    /// </summary>
    [Serializable]
    [DataContract]
    public class SystemParameterInfo
    {
        /// <summary>
        /// 系统参数表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 键名称
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "键名称不能为空.")]
        [Display(Name = "键名称")]
        public string KeyName { get; set; }


        /// <summary>
        /// 键值
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "键值不能为空.")]
        [Display(Name = "键值")]
        public string KeyValue { get; set; }


        /// <summary>
        /// 键描述名称
        /// </summary>
        [DataMember]
        [Display(Name = "键描述名称")]
        public string KeyDes { get; set; }


    }
}
