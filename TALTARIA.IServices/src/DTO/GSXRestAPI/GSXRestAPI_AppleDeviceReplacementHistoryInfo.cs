/*
 * Holds one replacement-history entry as a flat data contract: status text, a replacementDate
 * string and two sets of four identifier strings, one prefixed Identifiers_ and one prefixed
 * replacementIdentifiers_. GSXRestAPI_DeviceDetailInfo carries a list of these in
 * AppleDeviceReplacementHistoryInfos, and ID and GSXRestAPI_DeviceDetailID are the only numeric
 * members.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_AppleDeviceReplacementHistoryInfo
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
        public string SerialStatusCode
        {
            get;
            set;
        }

        [DataMember]
        public string replacementStatusDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here, and ordering entries
        /// by date needs parsing first.
        /// </summary>
        [DataMember]
        public string replacementDate
        {
            get;
            set;
        }

        [DataMember]
        public string Identifiers_meid
        {
            get;
            set;
        }

        [DataMember]
        public string Identifiers_imei2
        {
            get;
            set;
        }

        [DataMember]
        public string Identifiers_serial
        {
            get;
            set;
        }

        [DataMember]
        public string Identifiers_imei
        {
            get;
            set;
        }

        /// <summary>
        /// The replacementIdentifiers_ members mirror the Identifiers_ members one for one, so
        /// adding an identifier means adding it to both groups.
        /// </summary>
        [DataMember]
        public string replacementIdentifiers_meid
        {
            get;
            set;
        }

        [DataMember]
        public string replacementIdentifiers_imei2
        {
            get;
            set;
        }

        [DataMember]
        public string replacementIdentifiers_serial
        {
            get;
            set;
        }

        [DataMember]
        public string replacementIdentifiers_imei
        {
            get;
            set;
        }
    }
}
