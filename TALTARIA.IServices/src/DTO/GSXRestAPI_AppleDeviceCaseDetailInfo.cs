/*
 * Holds one case record linked to a device detail row through GSXRestAPI_DeviceDetailID, with its
 * summary, case id and creation time.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class GSXRestAPI_AppleDeviceCaseDetailInfo
    {

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public int GSXRestAPI_DeviceDetailID
        {
            get;
            set;
        }

        [DataMember]
        public string Summary
        {
            get;
            set;
        }

        [DataMember]
        public string CaseId
        {
            get;
            set;
        }

        /// <summary>
        /// The creation time is kept as text, so it must be parsed before it can be ordered or
        /// compared as a time.
        /// </summary>
        [DataMember]
        public string CreatedDateTime
        {
            get;
            set;
        }
    }
}
