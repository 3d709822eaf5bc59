/*
 * Collects one carry-in repair: the device serial and IMEI, receipt date and time, diagnosis,
 * symptom and notes, and billing and shipping accounts. It also holds the customer address, order
 * lines, component checks, question details, loaner and shipping data and many option flags.
 * fileName and fileData repeat the attachment pair, and the list members nest other types from
 * this namespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class carryInRepairInfo
    {
        [DataMember]
        public string serialNumber { get; set; }

        [DataMember]
        public string imeiNumber { get; set; }

        /// <summary>
        /// unitReceivedDate and unitReceivedTime are separate strings, so whoever fills them sets
        /// their format and zone, not this type.
        /// </summary>
        [DataMember]
        public string unitReceivedDate { get; set; }

        [DataMember]
        public string unitReceivedTime { get; set; }

        [DataMember]
        public string diagnosedByTechId { get; set; }

        /// <summary>
        /// Options such as requestReviewByApple, popFaxed and isNonReplenished are strings rather
        /// than bools, so their accepted values are not fixed here.
        /// </summary>
        [DataMember]
        public string requestReviewByApple { get; set; }

        [DataMember]
        public string diagonsis { get; set; }

        [DataMember]
        public string symtom { get; set; }

        [DataMember]
        public string notes { get; set; }

        [DataMember]
        public string billTo { get; set; }

        [DataMember]
        public string shipTo { get; set; }

        [DataMember]
        public string poNumber { get; set; }

        [DataMember]
        public string referenceNumber { get; set; }

        [DataMember]
        public string popFaxed { get; set; }

        [DataMember]
        public string isNonReplenished { get; set; }

        [DataMember]
        public string checkIfOutOfWarrantyCoverage { get; set; }

        [DataMember]
        public string fileName { get; set; }

        /// <summary>
        /// fileData holds the whole file in memory, and a DataContractSerializer writes it inline
        /// as base64 with the rest of the repair.
        /// </summary>
        [DataMember]
        public byte[] fileData { get; set; }

        [DataMember]
        public string overrideDiagnosticCodeCheck { get; set; }

        /// <summary>
        /// _CustomerAddressInfo serializes under its underscore-prefixed name and is null until
        /// set.
        /// </summary>
        [DataMember]
        public CustomerAddressInfo _CustomerAddressInfo { get; set; }

        [DataMember]
        public string markCompleteFlag { get; set; }

        [DataMember]
        public string replacementImeiNumber { get; set; }

        [DataMember]
        public string serviceType { get; set; }

        [DataMember]
        public string shipBox { get; set; }

        [DataMember]
        public string consumerLawEligible { get; set; }

        [DataMember]
        public string componentCheckReview { get; set; }

        [DataMember]
        public string reportedSymtomCode { get; set; }

        [DataMember]
        public string reportedIssueCode { get; set; }

        /// <summary>
        /// orderLines, componentCheckDetails and QuestionsDetailsList stay null until assigned, so
        /// readers must check them before iterating.
        /// </summary>
        [DataMember]
        public IList<carryInOrderLineInfo> orderLines { get; set; }

        [DataMember]
        public IList<componentCheckDetailsInfo> componentCheckDetails { get; set; }

        [DataMember]
        public string coverageOptions { get; set; }

        [DataMember]
        public string hardDrive { get; set; }

        [DataMember]
        public string ram { get; set; }

        [DataMember]
        public string machinePassword { get; set; }

        [DataMember]
        public string osVersion { get; set; }

        [DataMember]
        public string shipper { get; set; }

        [DataMember]
        public string trackingNumber { get; set; }

        [DataMember]
        public string shipUnitToCustomer { get; set; }

        /// <summary>
        /// The loaner part, serial and IMEI numbers repeat the three fields of appleLoanerPartInfo
        /// as flat members on the repair.
        /// </summary>
        [DataMember]
        public string loanerPartNumber { get; set; }

        [DataMember]
        public string loanerSerialNumber { get; set; }

        [DataMember]
        public string loanerIMEINumber { get; set; }

        [DataMember]
        public string isDOA { get; set; }

        /// <summary>
        /// consignmentFalg and diagnosticCode also appear on each carryInOrderLineInfo, and nothing
        /// here keeps the repair-level copy in step with the lines.
        /// </summary>
        [DataMember]
        public string consignmentFalg { get; set; }

        [DataMember]
        public string diagnosticCode { get; set; }

        [DataMember]
        public string repairClassCode { get; set; }

        /// <summary>
        /// acceptID defaults to 0 when unset, and IgnoreLimited defaults to false.
        /// </summary>
        [DataMember]
        public int acceptID { get; set; }

        [DataMember]
        public bool IgnoreLimited { get; set; }

        [DataMember]
        public string loanerStockUnavailable { get; set; }

        [DataMember]
        public IList<QuestionsDetails> QuestionsDetailsList { get; set; }
    }
}
