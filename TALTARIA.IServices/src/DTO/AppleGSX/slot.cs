/*
 * Gives one slot's start and end as strings, while AvailableSlotsResponse holds their shared time
 * zone.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class slot
    {
        [DataMember]
        public string start { get; set; }

        [DataMember]
        public string end { get; set; }
    }
}
