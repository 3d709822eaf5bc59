/*
 * Search criteria for requote records: dispatch id, unit serial number, a today-only flag and a
 * set of escalation statuses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AppleRequoteFindRequest : FindRequest
    {
        [DataMember]
        public string DispatchID
        {
            get;
            set;
        }

        [DataMember]
        public string UnitSerialNumber
        {
            get;
            set;
        }

        [DataMember]
        public bool IsTodayRequote
        {
            get;
            set;
        }

        /// <summary>
        /// This is a list of statuses, while each AppleRequoteInfo record carries escalationStatus
        /// as a single string.
        /// </summary>
        [DataMember]
        public IList<string> escalationStatus
        {
            get;
            set;
        }
    }
}
