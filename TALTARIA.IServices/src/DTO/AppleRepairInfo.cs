/*
 * Carries one repair record as a flat serializable object. It holds the linked accept, repair and
 * confirmation numbers, device serials, status and coverage, order and account data, device
 * details, customer contact and address, reported symptom and issue codes, and activation and lock
 * details. Contract member names follow the property names as written, mixing camelCase and
 * PascalCase, so a rename changes what the serializer reads and writes. Some dates are DateTime
 * and others are plain strings, and nothing in the class converts between them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleRepairInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int AcceptId { get; set; }

        [DataMember]
        public string repairNumber { get; set; }

        [DataMember]
        public string repairConfirmationNumber { get; set; }

        [DataMember]
        public string serialNumber { get; set; }

        [DataMember]
        public string newSerialNumber { get; set; }

        [DataMember]
        public string repairStatus { get; set; }

        [DataMember]
        public string coverageStatus { get; set; }

        [DataMember]
        public string purchaseOrderNumber { get; set; }

        [DataMember]
        public string soldToAccountNumber { get; set; }

        /// <summary>
        /// createDate and purchaseDate are non-nullable DateTime, so an unset value serializes as
        /// DateTime.MinValue rather than being left out.
        /// </summary>
        [DataMember]
        public DateTime createDate { get; set; }

        [DataMember]
        public string repairCategory { get; set; }

        [DataMember]
        public string shipToCode { get; set; }
        
        /// <summary>
        /// isInvoiced, isShipped and the other bool members default to false on a new instance, so
        /// the contract cannot show an unknown state for them.
        /// </summary>
        [DataMember]
        public bool isInvoiced { get; set; }

        [DataMember]
        public bool isShipped { get; set; }

        [DataMember]
        public string productName { get; set; }

        [DataMember]
        public string configDescription { get; set; }

        [DataMember]
        public DateTime purchaseDate { get; set; }

        [DataMember]
        public string osVersion { get; set; }

        [DataMember]
        public string ram { get; set; }

        [DataMember]
        public string hardDisk { get; set; }

        [DataMember]
        public string password { get; set; }

        [DataMember]
        public string depotRepairStatus { get; set; }

        [DataMember]
        public string partnerName { get; set; }

        [DataMember]
        public string companyName { get; set; }

        [DataMember]
        public string languageCode { get; set; }

        [DataMember]
        public string notes { get; set; }

        [DataMember]
        public bool overrideDiagnosticCodeCheck { get; set; }

        [DataMember]
        public string customerFirstName { get; set; }

        [DataMember]
        public string customerLastName { get; set; }

        [DataMember]
        public string userFirstName { get; set; }

        [DataMember]
        public string userLastName { get; set; }

        [DataMember]
        public string addressLine1 { get; set; }

        [DataMember]
        public string addressLine2 { get; set; }

        [DataMember]
        public string addressLine3 { get; set; }

        [DataMember]
        public string primaryPhone { get; set; }

        [DataMember]
        public string secondaryContact { get; set; }

        [DataMember]
        public string secondaryPhone { get; set; }

        [DataMember]
        public string city { get; set; }

        [DataMember]
        public string zipCode { get; set; }

        [DataMember]
        public string state { get; set; }

        [DataMember]
        public string country { get; set; }

        [DataMember]
        public string county { get; set; }

        [DataMember]
        public bool depotRepeatService { get; set; }

        [DataMember]
        public bool isACPlusConsumed { get; set; }

        [DataMember]
        public string acPlusFlag { get; set; }

        /// <summary>
        /// The reported symptom and issue codes are plain strings, and nothing here checks them
        /// against AppleSymptomInfo or AppleIssueInfo codes.
        /// </summary>
        [DataMember]
        public string reportedSymptomCode { get; set; }

        [DataMember]
        public string reportedIssueCode { get; set; }

        [DataMember]
        public bool beSendMessage { get; set; }

        /// <summary>
        /// TabGetNowDate and TabCompleteDate are DateTime like createDate, and they share the
        /// MinValue default when unset.
        /// </summary>
        [DataMember]
        public DateTime TabGetNowDate { get; set; }

        [DataMember]
        public DateTime TabCompleteDate { get; set; }

        [DataMember]
        public string deviceType { get; set; }

        /// <summary>
        /// estimatedPurchaseDate, the coverage start and end dates, and the restore and unbrick
        /// dates below are all strings. Their format is whatever the source supplies, so comparing
        /// them as dates needs parsing first.
        /// </summary>
        [DataMember]
        public string estimatedPurchaseDate { get; set; }

        [DataMember]
        public string soldToName { get; set; }

        [DataMember]
        public string imeiNumber { get; set; }

        [DataMember]
        public string purchaseCountry { get; set; }

        [DataMember]
        public string coverageEndDate { get; set; }

        [DataMember]
        public string coverageStartDate { get; set; }

        /// <summary>
        /// This name is PascalCase among camelCase members, and its contract name keeps that
        /// casing.
        /// </summary>
        [DataMember]
        public string AppleRepairStrategy { get; set; }

        [DataMember]
        public string activationLockStatus { get; set; }

        [DataMember]
        public string appleCareContract { get; set; }

        /// <summary>
        /// daysRemaining is text, not a number, so arithmetic on it needs parsing first.
        /// </summary>
        [DataMember]
        public string daysRemaining { get; set; }

        [DataMember]
        public string GSXNote { get; set; }

        [DataMember]
        public string initialActivationPolicyID { get; set; }

        [DataMember]
        public string lastRestoreDate { get; set; }

        [DataMember]
        public string lastUnbrickDate { get; set; }

        [DataMember]
        public string initialActivationPolicyDetails { get; set; }

        [DataMember]
        public string firstUnbrickDate { get; set; }

        [DataMember]
        public string unbricked { get; set; }

        [DataMember]
        public string nextTetherPolicyID { get; set; }

        [DataMember]
        public string unlocked { get; set; }

        [DataMember]
        public string bluetoothMacAddress { get; set; }

        [DataMember]
        public string nextTetherPolicyDetails { get; set; }

        /// <summary>
        /// DiagnosticNumber and PartSerialNo are also PascalCase, and PartSerialNo is a separate
        /// member from serialNumber and newSerialNumber.
        /// </summary>
        [DataMember]
        public string DiagnosticNumber { get; set; }

        [DataMember]
        public string PartSerialNo { get; set; }
    }
}
