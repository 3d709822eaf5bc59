/*
 * Holds a review result: its messages and outcome, the repair confirmation number and the device
 * serial number.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class appleReview
    {
        /// <summary>
        /// messages is one string, not a list.
        /// </summary>
        [DataMember]
        public string messages { get; set; }

        [DataMember]
        public string outCome { get; set; }

        [DataMember]
        public string repairConfirmationNumber { get; set; }

        [DataMember]
        public string serialNumber { get; set; }
    }
}
