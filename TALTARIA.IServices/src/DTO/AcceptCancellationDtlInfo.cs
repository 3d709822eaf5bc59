/*
 * Data contract for one line of a cancellation: a work order print number and a remark, linked to
 * its parent record through the integer AcceptcancellationID; only [DataMember] properties are
 * serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class AcceptCancellationDtlInfo
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        [Display(Name = "工单印刷号")]
        public string PressNo { get; set; }
        [DataMember]
        [Display(Name = "备注")]
        public string Remark { get; set; }
        [DataMember]
        public int AcceptcancellationID { get; set; }
    }
}
