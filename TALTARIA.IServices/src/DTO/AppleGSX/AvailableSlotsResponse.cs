/*
 * Lists available slots alongside one storeTimeZone shared by all of them, and slots stays null
 * unless set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AvailableSlotsResponse
    {
        [DataMember]
        public string storeTimeZone { get; set; }

        [DataMember]
        public IList<slot> slots { get; set; }
    }
}
