/*
 * Data contract for an IMEI record: the person's name, phone and IMEI, its serial and freight
 * numbers, the node and brand it belongs to, and fill and approval details. No property has
 * Display or validation attributes, so the class carries no labels or checks of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class IMEIRecordInfo
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string RecordName { get; set; }
        [DataMember]
        public string RecordPhone { get; set; }
        [DataMember]
        public string RecordIMEI { get; set; }
        [DataMember]
        public string Proess { get; set; }
        [DataMember]
        public string FreigSerialNo { get; set; }
        [DataMember]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public int BrandID { get; set; }
        [DataMember]
        public string BrandNames { get; set; }
        [DataMember]
        public string FillName { get; set; }
        [DataMember]
        public DateTime FillTime { get; set; }
        [DataMember]
        public string FillRemark { get; set; }
        [DataMember]
        public string ApproveName { get; set; }
        /// <summary>
        /// ApproveTime is non-nullable, so it reads DateTime.MinValue until an approval time is
        /// set.
        /// </summary>
        [DataMember]
        public DateTime ApproveTime { get; set; }
        [DataMember]
        public string ApproveNote { get; set; }
    }
}
