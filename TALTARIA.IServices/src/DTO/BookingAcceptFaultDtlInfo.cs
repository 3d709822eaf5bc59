/*
 * One fault entry of a booking-accept record, linked by BookingAcceptId and holding a fault code
 * and name. All four properties are data members and none has validation, so any of them may be
 * empty.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class BookingAcceptFaultDtlInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        [DataMember]
        [Display(Name = "预约受理单ID")]
        public int BookingAcceptId { get; set; }

        [DataMember]
        [Display(Name = "故障代码")]
        public string FaultCode { get; set; }

        [DataMember]
        [Display(Name = "故障名称")]
        public string FaultName { get; set; }
    }
}
