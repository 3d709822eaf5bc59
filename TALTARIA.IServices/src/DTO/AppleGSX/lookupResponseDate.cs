/*
 * Flat response for a detailed repair lookup: customer and address fields, device and repair
 * identifiers and status flags. It also carries an array of part detail records and a list of
 * replacement serial records. Every scalar, including dates and yes/no flags, stays a string, so
 * nothing is parsed or checked on deserialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// Detail repair lookup response 
    /// </summary>
    [Serializable]
    [DataContract]
    public class lookupResponseDate
    {
        /// <summary>
        /// Flags arrive as text and are not converted here, so a comparison must match the exact
        /// text the payload carries.
        /// </summary>
        [DataMember]
        public string acPlusFlag { get; set; }
        /// <summary>
        /// The address spans three free-form lines plus city, state, zipCode and country below; any
        /// line the payload omits stays null.
        /// </summary>
        [DataMember]
        public string addressLine1 { get; set; }
        [DataMember]
        public string addressLine2 { get; set; }
        [DataMember]
        public string addressLine3 { get; set; }
        [DataMember]
        public string city { get; set; }
        [DataMember]
        public string companyName { get; set; }
        [DataMember]
        public string comptiaCode { get; set; }
        [DataMember]
        public string configDescription { get; set; }
        [DataMember]
        public string consumerLawApplied { get; set; }
        [DataMember]
        public string country { get; set; }
        [DataMember]
        public string coverageStatus { get; set; }
        /// <summary>
        /// Dates stay as the raw strings received, so their format depends on the sender, and
        /// sorting them as text may not follow date order.
        /// </summary>
        [DataMember]
        public string createDate { get; set; }
        /// <summary>
        /// The customer name pair sits beside the separate userFirstName and userLastName pair, and
        /// the contract fills each pair on its own.
        /// </summary>
        [DataMember]
        public string customerFirstName { get; set; }
        [DataMember]
        public string customerLastName { get; set; }
        [DataMember]
        public string depotRepairStatus { get; set; }
        [DataMember]
        public string diagnosticCode { get; set; }
        [DataMember]
        public string emailAddress { get; set; }
        [DataMember]
        public string hardDisk { get; set; }
        [DataMember]
        public string imeiNumber { get; set; }
        /// <summary>
        /// The is-prefixed members are strings, not bools, so a missing value is null rather than
        /// false.
        /// </summary>
        [DataMember]
        public string isACPlusConsumed { get; set; }
        [DataMember]
        public string isInvoiced { get; set; }
        [DataMember]
        public string isNonReplenished { get; set; }
        [DataMember]
        public string isShipped { get; set; }
        [DataMember]
        public string languageCode { get; set; }
        [DataMember]
        public string modifier { get; set; }
        /// <summary>
        /// This is a separate member from serialNumber, and the contract holds both values side by
        /// side.
        /// </summary>
        [DataMember]
        public string newSerialNumber { get; set; }
        [DataMember]
        public string notes { get; set; }
        [DataMember]
        public string osVersion { get; set; }
        [DataMember]
        public string overrideDiagnosticCodeCheck { get; set; }
        [DataMember]
        public string partnerName { get; set; }
        [DataMember]
        public string password { get; set; }
        [DataMember]
        public string primaryPhone { get; set; }
        [DataMember]
        public string productName { get; set; }
        [DataMember]
        public string purchaseDate { get; set; }
        [DataMember]
        public string purchaseOrderNumber { get; set; }
        [DataMember]
        public string ram { get; set; }
        [DataMember]
        public string repairCategory { get; set; }
        [DataMember]
        public string repairComplete { get; set; }
        [DataMember]
        public string repairConfirmationNumber { get; set; }
        [DataMember]
        public string repairNumber { get; set; }
        /// <summary>
        /// This is an array, unlike the IList used for replacementDetails; each element holds one
        /// part's details, and the member is null when absent.
        /// </summary>
        [DataMember]
        public repairPartDetailsInfo[] repairPartDetailsInfo { get; set; }
        /// <summary>
        /// Each element is a serialDetails record carrying a serial number, an alternate device ID
        /// and a status with its date.
        /// </summary>
        [DataMember]
        public IList<serialDetails> replacementDetails { get; set; }
        [DataMember]
        public string repairStatus { get; set; }
        [DataMember]
        public string repairType { get; set; }
        [DataMember]
        public string secondaryContact { get; set; }
        [DataMember]
        public string secondaryPhone { get; set; }
        [DataMember]
        public string serialNumber { get; set; }
        [DataMember]
        public string shipToCode { get; set; }
        [DataMember]
        public string soldToAccountNumber { get; set; }
        [DataMember]
        public string state { get; set; }
        [DataMember]
        public string trackingNumber { get; set; }
        [DataMember]
        public string userFirstName { get; set; }
        [DataMember]
        public string userLastName { get; set; }
        [DataMember]
        public string zipCode { get; set; }

    }
}
