/*
 * Search criteria for forward records, sent to a WCF service as a data contract. Only properties
 * marked [DataMember] travel, and any left unset arrive as null or false.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class ForWardFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string ForWardType { get; set; }
        [DataMember]
        public string OutSerialNo { get; set; }
        [DataMember]
        public string InSerialNo { get; set; }
        [DataMember]
        public string AcceptType { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string IMEI { get; set; }
        /// <summary>
        /// Null and an empty list serialize differently, so the receiver can tell an absent filter
        /// from an empty one.
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
        /// <summary>
        /// Non-nullable bools always travel, so false cannot be told apart from a value that was
        /// never set.
        /// </summary>
        [DataMember]
        public bool IsTodayFill { get; set; }
        [DataMember]
        public bool IsTodaySend { get; set; }
    }

   

   


}
