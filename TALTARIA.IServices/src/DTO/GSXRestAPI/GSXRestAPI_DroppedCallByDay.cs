/*
 * Records the call figures for one day: the date, plus counts placed, dropped, and dropped by
 * device error, all kept as strings that callers must parse before any arithmetic.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DroppedCallByDay
    {
        [DataMember]
        public string date { get; set; }

        [DataMember]
        public string noOfCallsDroppedDeviceError { get; set; }

        [DataMember]
        public string noOfCallsDropped { get; set; }

        [DataMember]
        public string noOfCallsPlaced { get; set; }
    }
}
