/*
 * One logged error for a booking or repair record: the serial number it concerns, the error
 * message and a timestamp. All properties are data members with display labels, but none has
 * validation.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class BookingAcceptLogInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        [DataMember]
        [Display(Name = "受理单号或预约单号")]
        public string RepairSerialNo { get; set; }

        [DataMember]
        [Display(Name = "错误信息")]
        public string ErrorMessage { get; set; }

        [DataMember]
        [Display(Name = "创单时间")]
        public DateTime UpdateTime { get; set; }
    }
}
