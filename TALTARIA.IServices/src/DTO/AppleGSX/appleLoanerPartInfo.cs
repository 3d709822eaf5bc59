/*
 * Identifies one loaner part by part number, serial number and IMEI number, all kept as strings.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class appleLoanerPartInfo
    {
        [DataMember]
        public string IMEINumber { get; set; }

        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string serialNumber { get; set; }
    }
}
