/*
 * Carries one discarded acceptance slip as a serializable data contract row. It holds the slip's
 * serial number and node names, plus the discard reason, who discarded it, when, and a remark,
 * with Display labels for the UI.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Every property is a DataMember, so all of them cross the service boundary.
    /// </summary>
    [DataContract]
    [Serializable]
    /// <summary>
    /// ACC:受理单报废查询对象	
    /// </summary>
    public class AcceptDiscardInfo
    {
        /// <summary>
        /// Int32, so an unset ID reads 0 rather than null.
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        [DataMember]
        public String AcceptSerialNo { get; set; }

        /// <summary>
        /// Node names come as one string; the class neither splits nor joins them.
        /// </summary>
        [DataMember]
        public String AcceptNodeNames { get; set; }

        /// <summary>
        /// 报废原因
        /// </summary>
        [DataMember]
        [Display(Name = "报废原因")]
        public String Reason { get; set; }
        /// <summary>
        /// 报废人
        /// </summary>
        [DataMember]
        [Display(Name = "报废人")]
        public String Operater { get; set; }
        /// <summary>
        /// 报废时间
        /// </summary>
        [DataMember]
        [Display(Name = "报废时间")]
        public DateTime OperateTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public String Remark { get; set; }
    }

}
