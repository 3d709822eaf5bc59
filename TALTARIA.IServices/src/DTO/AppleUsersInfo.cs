/*
 * Holds one employee's Apple account settings: the linked employee, node, service account number,
 * Apple user and tech IDs, password, MAC address, first token, sign file ID and token update time.
 * Eight string members carry Required, so DataAnnotations validation fails when any of them is
 * null, empty or whitespace. Each Required error message is the field label itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleUsersInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// EmployeeID, EmployeeNames and EmployeeDisplayName carry no Required, so a record
        /// validates without them.
        /// </summary>
        [DataMember]
        [Display(Name = "员工ID")]
        public int EmployeeID { get; set; }

        [DataMember]
        [Display(Name = "员工账号")]
        public string EmployeeNames { get; set; }
        [DataMember]
        [Display(Name = "员工姓名")]
        public string EmployeeDisplayName { get; set; }
        [DataMember]
        [Required(ErrorMessage = "机构")]
        [Display(Name = "机构")]
        public string NodeNames { get; set; }
        [DataMember]
        [Required(ErrorMessage = "授权代码")]
        [Display(Name = "授权代码")]
        public string ServiceAccountNo { get; set; }
                
        [DataMember]
        [Required(ErrorMessage = "苹果帐号")]
        [Display(Name = "苹果帐号")]
        public string UserID { get; set; }
        [DataMember]
        [Required(ErrorMessage = "苹果TechId")]
        [Display(Name = "苹果TechId")]
        public string AppleTechId { get; set; }
        [DataMember]
        [Required(ErrorMessage = "密码")]
        [Display(Name = "密码")]
        public string Password { get; set; }
        [DataMember]
        [Required(ErrorMessage = "MAC地址")]
        [Display(Name = "MAC地址")]
        public string MacAddress { get; set; }
        [DataMember]
        [Required(ErrorMessage = "初始Token")]
        [Display(Name = "初始Token")]
        public string FirstToken { get; set; }
        [DataMember]
        [Required(ErrorMessage = "SignFileId")]
        [Display(Name = "SignFileId")]
        public string SignFileId { get; set; }

        /// <summary>
        /// TokenUpdateTime is neither Required nor labelled, and it stays at DateTime.MinValue
        /// until set.
        /// </summary>
        [DataMember]
        public DateTime TokenUpdateTime { get; set; }
    }
}
