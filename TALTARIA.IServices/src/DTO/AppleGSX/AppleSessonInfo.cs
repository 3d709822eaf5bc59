/*
 * Carries one session's state: the session ID and end time, the machine's MAC address, sold-to and
 * ship-to accounts, the node and employee name, and the Apple user, tech ID and active token.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AppleSessonInfo
    {
        [DataMember]
        public string AppleSessionID { get; set; }

        [DataMember]
        public string MacAddress { get; set; }

        [DataMember]
        public string SoldTo { get; set; }

        [DataMember]
        public string ShipTo { get; set; }

        /// <summary>
        /// Unset, AppleSessionEndTime is DateTime.MinValue, which compares as earlier than any real
        /// time.
        /// </summary>
        [DataMember]
        public DateTime AppleSessionEndTime { get; set; }

        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public string EmployeeDisplayName { get; set; }

        [DataMember]
        public string AppleUserID { get; set; }

        [DataMember]
        public string AppleTechId { get; set; }

        [DataMember]
        public string ActiveToken { get; set; }
    }
}
