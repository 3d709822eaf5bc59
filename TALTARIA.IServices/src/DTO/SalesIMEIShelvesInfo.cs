/*
 * Header of a shelving record for one branch (NodeID, NodeNames). It holds its serial number, a
 * free-text Progress state, who operated it and when, who approved it and when, and a note.
 * SalesIMEIShelvesPackInfo pairs it with its detail rows, and SalesIMEIShelvesFindRequest carries
 * criteria on SerialNo, progress values and today flags.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Approver and ApproveTime carry the display labels for the person and time of shelving. Both
    /// times are non-nullable, so a record that has not been shelved still reports
    /// DateTime.MinValue unless the filler sets something else.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesIMEIShelvesInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public Int32 ID { get; set; }
        
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Display(Name = "机构ID")]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// NodeNames
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }

        /// <summary>
        /// SerialNo
        /// </summary>
        [DataMember]
        [Display(Name = "单号")]
        public string SerialNo { get; set; }

        /// <summary>
        /// Progress
        /// </summary>
        [DataMember]
        [Display(Name = "进度")]
        public string Progress { get; set; }
        
        /// <summary>
        /// Operator
        /// </summary>
        [DataMember]
        [Display(Name = "操作人")]
        public string Operator { get; set; }
        
        /// <summary>
        /// OperatTime
        /// </summary>
        [DataMember]
        [Display(Name = "操作时间")]
        public DateTime OperatTime { get; set; }
        
        /// <summary>
        /// Approver
        /// </summary>
        [DataMember]
        [Display(Name = "上架人")]
        public string Approver { get; set; }
        
        /// <summary>
        /// ApproveTime
        /// </summary>
        [DataMember]
        [Display(Name = "上架时间")]
        public DateTime ApproveTime { get; set; }
        
        /// <summary>
        /// Note
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
