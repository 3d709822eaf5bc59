/*
 * One row of accept message results: location, product brand and family, node, customer mobile,
 * engineer, period and detect state, with real DateTime values for AcceptTime and TakeTime.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class MessageAcceptResponse
    {
        [DataMember]
        public string Province { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string ProductBrand { get; set; }
        [DataMember]
        public string ProductFamily { get; set; }
        [DataMember]
        public string AcceptNode { get; set; }
        [DataMember]
        public string Customermobile { get; set; }
        /// <summary>
        /// These are DateTime values, unlike the request's string bounds, and an absent one
        /// deserializes to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime AcceptTime { get; set; }
        [DataMember]
        public DateTime TakeTime { get; set; }
        [DataMember]
        public string Engineer { get; set; }
        [DataMember]
        public string ProcessPeriod { get; set; }
        [DataMember]
        public string DetectState { get; set; }
    }
}
