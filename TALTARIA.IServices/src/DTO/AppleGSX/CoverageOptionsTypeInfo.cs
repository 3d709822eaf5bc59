/*
 * Holds one name and value pair for a coverage option; the Display attributes give each member a
 * label for UI use, separate from its serialized name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class CoverageOptionsTypeInfo
    {
        /// <summary>
        ///类型名称
        /// </summary>
        [DataMember]
        [Display(Name = "类型名称")]
        public string typeName { get; set; }
        /// <summary>
        /// 类型值
        /// </summary>
        [DataMember]
        [Display(Name = "类型值")]
        public string typeValue { get; set; }
    }
}
