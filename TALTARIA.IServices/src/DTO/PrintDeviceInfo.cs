/*
 * Describes a registered print device tied to a node and an employee. DataAnnotations attributes
 * supply form labels and validation messages for UI binding.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 注册成功的打印设备
    /// </summary>
    [Serializable]
    [DataContract]
    public class PrintDeviceInfo
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// Display supplies the field label, and Required supplies the message shown when
        /// validation reports NodeID as missing.
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        [Required(ErrorMessage = "机构名称不能为空")]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        [Display(Name = "员工ID")]
        public int EmployeeID { get; set; }
        [DataMember]
        [Display(Name = "员工姓名")]
        public string EmployeeDisplayName { get; set; }
        [DataMember]
        [Display(Name = "设备编码")]
        public string DeviceCode { get; set; }
        /// <summary>
        /// DeviceCode and DeviceKey are free strings with no length or format rule attached.
        /// </summary>
        [DataMember]
        [Display(Name = "设备Key")]
        public string DeviceKey { get; set; }
        [DataMember]
        [Display(Name = "修改人")]
        public string UpdateUser { get; set; }
        [DataMember]
        [Display(Name = "修改时间")]
        public DateTime UpdateTime { get; set; }
    }
}
