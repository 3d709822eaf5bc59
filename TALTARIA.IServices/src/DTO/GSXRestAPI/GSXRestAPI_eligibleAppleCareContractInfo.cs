/*
 * Describes contracts a device is eligible for. Each GSXRestAPI_eligibleAppleCareContractInfo has
 * an ID, a GSXRestAPI_AppleDeviceDetailID int, a contract string and a list of
 * GSXRestAPI_eligibleAppleCareTiers. Each tier has its own ID, an int named after the contract's
 * ID, and description and price strings.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_eligibleAppleCareContractInfo
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public int GSXRestAPI_AppleDeviceDetailID
        {
            get;
            set;
        }

        [DataMember]
        public string appleCareContract
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_eligibleAppleCareTiers> eligibleAppleCareTiers
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_eligibleAppleCareTiers
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int that is 0 when unset; no code here checks it against a contract's ID.
        /// </summary>
        [DataMember]
        public int GSXRestAPI_eligibleAppleCareContractInfoID
        {
            get;
            set;
        }

        [DataMember]
        public string tierDescription
        {
            get;
            set;
        }

        /// <summary>
        /// A string, so the price is neither parsed nor checked here.
        /// </summary>
        [DataMember]
        public string tierPrice
        {
            get;
            set;
        }
    }
}
