/*
 * Flattens a device lookup into one wide data contract. Top-level fields such as DeviceType,
 * ProductLine and the loaner members sit next to groups named with the prefixes
 * DeviceIdentifiers_, WI_ and AD_, so nested data arrives here as prefixed scalar members. Related
 * rows hang off it as lists, including agreements of GSXRestAPI_eligibleAppleCareContractInfo,
 * replacement history, consumer-law rows and several lists of types from other namespaces. There
 * is no logic, so every string and list is null and every int and bool is 0 or false until set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_DeviceDetailInfo
    {
        /// <summary>
        /// The child types name this ID in their link members: GSXRestAPI_DeviceDetailID in the
        /// replacement-history and consumer-law types, and GSXRestAPI_AppleDeviceDetailID in the
        /// contract type. Nothing here sets or checks those links, so a caller filling the lists
        /// has to keep them consistent.
        /// </summary>
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceType
        {
            get;
            set;
        }

        [DataMember]
        public bool popMandatory
        {
            get;
            set;
        }

        [DataMember]
        public string CTODescription
        {
            get;
            set;
        }

        /// <summary>
        /// The four DeviceIdentifiers_ members use the same names as the members of
        /// GSXRestAPI_DeviceIdentifiers but are kept flat here, and any of them may be null.
        /// </summary>
        [DataMember]
        public string DeviceIdentifiers_meid
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceIdentifiers_imei2
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceIdentifiers_serial
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceIdentifiers_imei
        {
            get;
            set;
        }

        [DataMember]
        public string ConfigCode
        {
            get;
            set;
        }

        [DataMember]
        public string ConfigDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Loaner is a bool, while LoanerStatus and LoanerStatusDescription are separate strings;
        /// nothing ties the flag to the status text, so each is set on its own.
        /// </summary>
        [DataMember]
        public bool Loaner
        {
            get;
            set;
        }

        [DataMember]
        public string LoanerStatus
        {
            get;
            set;
        }

        [DataMember]
        public string CtoConfiguration
        {
            get;
            set;
        }

        [DataMember]
        public string SoldToName
        {
            get;
            set;
        }

        /// <summary>
        /// WI_daysRemaining is a string, not a number, so arithmetic on it needs parsing, and a
        /// null or empty value has to be handled first.
        /// </summary>
        [DataMember]
        public string WI_daysRemaining
        {
            get;
            set;
        }

        [DataMember]
        public string WI_purchaseCountryCode
        {
            get;
            set;
        }

        /// <summary>
        /// All WI_ dates are strings with no parsing here, so comparing a coverage start with its
        /// end, or a purchase date with today, means parsing both values first.
        /// </summary>
        [DataMember]
        public string WI_purchaseDate
        {
            get;
            set;
        }

        [DataMember]
        public string WI_notes
        {
            get;
            set;
        }

        /// <summary>
        /// WI_laborCovered and WI_partCovered are separate bools that are false when unset, so an
        /// unset member reads the same as an explicit false.
        /// </summary>
        [DataMember]
        public bool WI_laborCovered
        {
            get;
            set;
        }

        [DataMember]
        public string WI_contractCoverageEndDate
        {
            get;
            set;
        }

        [DataMember]
        public string WI_contractType
        {
            get;
            set;
        }

        [DataMember]
        public string WI_onsiteStartDate
        {
            get;
            set;
        }

        [DataMember]
        public string WI_warrantyStatusCode
        {
            get;
            set;
        }

        [DataMember]
        public string WI_coverageEndDate
        {
            get;
            set;
        }

        /// <summary>
        /// WI_personalized and Personalized are distinct members serialized under distinct names,
        /// and setting one leaves the other at false.
        /// </summary>
        [DataMember]
        public bool WI_personalized
        {
            get;
            set;
        }

        [DataMember]
        public string WI_coverageStartDate
        {
            get;
            set;
        }

        [DataMember]
        public bool WI_limitedWarranty
        {
            get;
            set;
        }

        [DataMember]
        public bool WI_onsiteCoverage
        {
            get;
            set;
        }

        [DataMember]
        public string WI_registrationDate
        {
            get;
            set;
        }

        [DataMember]
        public string WI_contractCoverageStartDate
        {
            get;
            set;
        }

        [DataMember]
        public string WI_warrantyStatusDescription
        {
            get;
            set;
        }

        [DataMember]
        public string WI_AvailabilityIndicator
        {
            get;
            set;
        }

        [DataMember]
        public string WI_onsiteEndDate
        {
            get;
            set;
        }

        [DataMember]
        public string WI_purchaseCountry
        {
            get;
            set;
        }

        [DataMember]
        public bool WI_partCovered
        {
            get;
            set;
        }

        [DataMember]
        public bool Personalized
        {
            get;
            set;
        }

        [DataMember]
        public string ProductLine
        {
            get;
            set;
        }

        /// <summary>
        /// The AD_ group is all strings except the AD_unlocked bool. AD_iccId and AD_iccId2, like
        /// AD_carrierName and AD_carrier2Name, come in pairs that are set and read independently.
        /// </summary>
        [DataMember]
        public string AD_iccId2
        {
            get;
            set;
        }

        [DataMember]
        public string AD_nextTetherPolicyDetails
        {
            get;
            set;
        }

        [DataMember]
        public string AD_carrier2Name
        {
            get;
            set;
        }

        [DataMember]
        public string AD_lastUnbrickOsBuild
        {
            get;
            set;
        }

        [DataMember]
        public string AD_appliedActivationDetails
        {
            get;
            set;
        }

        [DataMember]
        public string AD_lastRestoreDate
        {
            get;
            set;
        }

        [DataMember]
        public string AD_initialActivationPolicyID
        {
            get;
            set;
        }

        [DataMember]
        public string AD_unlockDate
        {
            get;
            set;
        }

        /// <summary>
        /// An unset AD_unlocked reads false, which is indistinguishable from an explicit false,
        /// while the companion AD_unlockDate string stays null.
        /// </summary>
        [DataMember]
        public bool AD_unlocked
        {
            get;
            set;
        }

        [DataMember]
        public string AD_appliedActivationPolicyID
        {
            get;
            set;
        }

        [DataMember]
        public string AD_iccId
        {
            get;
            set;
        }

        [DataMember]
        public string AD_productVersion
        {
            get;
            set;
        }

        [DataMember]
        public string AD_macAddress
        {
            get;
            set;
        }

        [DataMember]
        public string AD_carrierName
        {
            get;
            set;
        }

        [DataMember]
        public string AD_nextTetherPolicyID
        {
            get;
            set;
        }

        [DataMember]
        public string AD_initActivationPolicyDetails
        {
            get;
            set;
        }

        [DataMember]
        public string AD_firstActivationDate
        {
            get;
            set;
        }

        [DataMember]
        public string AD_csncsn2eId
        {
            get;
            set;
        }

        /// <summary>
        /// AD_productDescription and ProductDescription are independent members, and neither is
        /// copied from the other here.
        /// </summary>
        [DataMember]
        public string AD_productDescription
        {
            get;
            set;
        }

        /// <summary>
        /// messages is a single string rather than a list, so more than one message has to share
        /// this one value.
        /// </summary>
        [DataMember]
        public string messages
        {
            get;
            set;
        }

        [DataMember]
        public string Unit_id
        {
            get;
            set;
        }

        [DataMember]
        public string SlaGroup
        {
            get;
            set;
        }

        [DataMember]
        public string ProductDescription
        {
            get;
            set;
        }

        [DataMember]
        public string LoanerStatusDescription
        {
            get;
            set;
        }

        [DataMember]
        public string UpdateUser
        {
            get;
            set;
        }

        /// <summary>
        /// UpdateTime is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Each agreement carries its own list of tiers, giving two nested levels of lists below
        /// this record, both null until filled.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_eligibleAppleCareContractInfo> agreements
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_AppleDeviceCaseDetailInfo> AppleDeviceCaseDetailInfos
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_AppleDeviceReplacementHistoryInfo> AppleDeviceReplacementHistoryInfos
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_AppleDeviceConsumerLawsInfo> AppleDeviceConsumerLawsInfos
        {
            get;
            set;
        }

        /// <summary>
        /// CoverageOptionsTypeInfos and SPartInfos share the element type CoverageOptionsTypeInfo
        /// from the AppleGSX namespace, and only the member name tells the two lists apart on the
        /// wire.
        /// </summary>
        [DataMember]
        public IList<TALTARIA.IServices.DTO.AppleGSX.CoverageOptionsTypeInfo> CoverageOptionsTypeInfos
        {
            get;
            set;
        }

        [DataMember]
        public IList<TALTARIA.IServices.DTO.AppleGSX.CoverageOptionsTypeInfo> SPartInfos
        {
            get;
            set;
        }

        [DataMember]
        public IList<TALTARIA.IServices.DTO.AppleGSX.AppleShiperInfo> AppleShipers
        {
            get;
            set;
        }

        [DataMember]
        public IList<AppleUsersInfo> AppleTechers
        {
            get;
            set;
        }
    }
}
