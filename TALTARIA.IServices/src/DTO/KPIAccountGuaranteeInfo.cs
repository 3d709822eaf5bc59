/*
 * Carries one warranty accrual line for KPI accounting. It holds the node with its name, type and
 * area, the employee and post, the valid count, the accrued amount and the accrual date, with
 * Display labels for the UI.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class KPIAccountGuaranteeInfo
    {
        [DataMember]
        /// <summary>
        /// 表ID
        /// </summary>        
        [Display(Name = "表ID")]
        public int ID { get; set; }
        [DataMember]
        /// <summary>
        /// 机构:
        /// </summary>        
        [Display(Name = "机构")]
        public int NodeID { get; set; }
        /// <summary>
        /// NodeNames, NodeType and NodeArea carry no Display attribute, unlike the members around
        /// them. They are plain strings next to the numeric NodeID.
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string NodeType { get; set; }
        [DataMember]
        public string NodeArea { get; set; }
        [DataMember]
        /// <summary>
        /// 员工姓名
        /// </summary>        
        [Display(Name = "员工姓名")]
        public string Employee { get; set; }
        [DataMember]
        /// <summary>
        /// 岗位
        /// </summary>        
        [Display(Name = "岗位")]
        public string EmployeeType { get; set; }
        [DataMember]
        /// <summary>
        /// 有效量
        /// </summary>        
        [Display(Name = "有效量")]
        public int AcceptCount { get; set; }
        /// <summary>
        /// decimal keeps money exact in base ten, with none of the rounding a double would add.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 保修计提金额
        /// </summary>        
        [Display(Name = "保修计提金额")]
        public decimal Total { get; set; }
        /// <summary>
        /// Not nullable, so an unset accrual date reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 保修计提日期
        /// </summary>        
        [Display(Name = "保修计提日期")]
        public DateTime AccountDate { get; set; }

    }
}
