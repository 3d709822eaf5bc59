/*
 * Search criteria for booking-accept records, extending FindRequest with serial number, customer
 * name and mobile, courier number, repair order ID, today-only switches and a progress list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class BookingAcceptFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// This is named CustomerMobile here but CustomerMobileNo on BookingAcceptInfo, so the two
        /// don't map to each other by name.
        /// </summary>
        [DataMember]
        public string CustomerMobile { get; set; }

        [DataMember]
        public string FMSSerialNo { get; set; }

        /// <summary>是否只查询今天填写的记录</summary>
        [DataMember]
        public Boolean IsTodayFill { get; set; }

        [DataMember]
        public Boolean IsTodayApprove { get; set; }

        [DataMember]
        public IList<string> Progresses { get; set; }

        [DataMember]
        public string RepairOrderID { get; set; }
    }
}
