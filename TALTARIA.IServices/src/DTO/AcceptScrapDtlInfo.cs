/*
 * Data contract for one scrapped item: its work order print number (PressNo) and a remark, plus
 * AcceptScrapID, the integer that links it to an AcceptScrapInfo header.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class AcceptScrapDtlInfo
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
        public int AcceptScrapID { get; set; }
    }
}
