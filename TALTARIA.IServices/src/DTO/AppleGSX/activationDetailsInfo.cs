/*
 * Carries a device's activation record as a flat set of strings: hardware identifiers, policy IDs
 * and details, restore, unbrick and unlock dates, and the fields unbricked and unlocked. Nothing
 * is parsed, so dates and state values arrive exactly as the sender wrote them.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// With no Order set, DataContractSerializer reads and writes these members in ordinal
    /// alphabetical order. That order matches the declaration order here, from bluetoothMacAddress
    /// first to unlocked last, because "unlockDate" sorts before "unlocked".
    /// </summary>
    [DataContract]
    [Serializable]
    public class activationDetailsInfo
    {
        [DataMember()]
        public System.String bluetoothMacAddress
        { get; set; }

        [DataMember()]
        public System.String firstUnbrickDate
        { get; set; }

        [DataMember()]
        public System.String iccID
        { get; set; }

        [DataMember()]
        public System.String imeiNumber
        { get; set; }

        /// <summary>
        /// Details and ID arrive as separate strings, and the class does not link them.
        /// </summary>
        [DataMember()]
        public System.String initialActivationPolicyDetails
        { get; set; }

        [DataMember()]
        public System.String initialActivationPolicyID
        { get; set; }

        [DataMember()]
        public System.String lastRestoreDate
        { get; set; }

        [DataMember()]
        public System.String lastUnbrickDate
        { get; set; }

        [DataMember()]
        public System.String macAddress
        { get; set; }

        [DataMember()]
        public System.String meid
        { get; set; }

        [DataMember()]
        public System.String nextTetherPolicyDetails
        { get; set; }

        [DataMember()]
        public System.String nextTetherPolicyID
        { get; set; }

        [DataMember()]
        public System.String partDescription
        { get; set; }

        [DataMember()]
        public System.String productVersion
        { get; set; }

        [DataMember()]
        public System.String serialNumber
        { get; set; }

        /// <summary>
        /// A string, not a bool, so no boolean parsing takes place.
        /// </summary>
        [DataMember()]
        public System.String unbricked
        { get; set; }

        [DataMember()]
        public System.String unlockDate
        { get; set; }

        [DataMember()]
        public System.String unlocked
        { get; set; }
    }
}
