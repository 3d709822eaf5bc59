/*
 * Data contract for a role: its name, its description text, the last editor, the edit time and a
 * note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class RoleInfo
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// Required, here and on DisplayName, rejects null, empty and whitespace-only strings by
        /// default, and a failed check shows the message given here.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "角色名称不能为空.")]
        [Display(Name="角色名称")]
        public string Names { get; set; }
        [DataMember]
        [Required(ErrorMessage = "角色描述不能为空")]
        [Display(Name = "角色描述文本")]
        public string DisplayName { get; set; }
     [DataMember]
        [Display(Name="修改人")]
        public string UpdateUser { get; set; }
        [DataMember]
        [Display(Name = "修改时间")]
        public System.DateTime UpdateTime { get; set; }
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
