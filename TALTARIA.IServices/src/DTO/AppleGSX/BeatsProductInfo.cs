/*
 * Describes one product by name, color and sequence number, all as strings, so ordering by
 * sequenceNumber compares text and "10" sorts before "9".
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class BeatsProductInfo
    {
        [DataMember]
        public string productColor { get; set; }

        [DataMember]
        public string productName { get; set; }

        [DataMember]
        public string sequenceNumber { get; set; }
    }
}
