/*
 * Ship-to address nested in order detail responses, made up of code, street, city, state, zip code
 * and country strings.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// v1.15 new
    /// </summary>
    [Serializable]
    [DataContract]
    public class shipToAddressDetails
    {
        [DataMember]
        public string city { get; set; }
        [DataMember]
        public string country { get; set; }

        /// <summary>
        /// The code and the street address travel together in one record.
        /// </summary>
        [DataMember]
        public string shipToCode { get; set; }
        [DataMember]
        public string state { get; set; }
        [DataMember]
        public string street { get; set; }
        [DataMember]
        public string zipCode { get; set; }
    }
}
