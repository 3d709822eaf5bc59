/*
 * Records one component check: the component's code, description and serial number, and a boolean
 * result.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class componentCheckDetailsInfo
    {
        [DataMember]
        public string componentCode { get; set; }

        [DataMember]
        public string componentDescription { get; set; }

        [DataMember]
        public string serialNumber { get; set; }

        /// <summary>
        /// checkResult defaults to false, so an unset result reads the same as a failed check.
        /// </summary>
        [DataMember]
        public bool checkResult { get; set; }
    }
}
