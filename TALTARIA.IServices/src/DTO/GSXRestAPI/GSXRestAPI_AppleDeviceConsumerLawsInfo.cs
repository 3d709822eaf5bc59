/*
 * One consumer-law row with its own ID and a GSXRestAPI_DeviceDetailID int;
 * GSXRestAPI_DeviceDetailInfo carries a list of these in AppleDeviceConsumerLawsInfos.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_AppleDeviceConsumerLawsInfo
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int that nothing here checks against a detail record; it stays 0 when unset.
        /// </summary>
        [DataMember]
        public int GSXRestAPI_DeviceDetailID
        {
            get;
            set;
        }

        [DataMember]
        public string ServiceType
        {
            get;
            set;
        }

        [DataMember]
        public bool PopRequired
        {
            get;
            set;
        }

        [DataMember]
        public string AllowedPartType
        {
            get;
            set;
        }
    }
}
