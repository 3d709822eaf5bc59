/*
 * Describes a part's availability, type and quantity, together with its net price and currency.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class applePartInfo
    {
        [DataMember]
        public string availability { get; set; }

        [DataMember]
        public string currency { get; set; }

        /// <summary>
        /// netPrice and quantity are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        [DataMember]
        public string netPrice { get; set; }

        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string partType { get; set; }

        [DataMember]
        public string quantity { get; set; }
    }
}
