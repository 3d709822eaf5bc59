/*
 * Models a repair record and its parts as plain data. The AppleRepair header carries device,
 * coverage, customer-address and status fields and owns a list of AppleRepairDetail lines that
 * point back to it. No method runs here, so outside code reads and writes every value. The header
 * links to its accept only through the AcceptId number. Many date-like fields are kept as raw
 * strings, while a few are DateTime.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.SystemManage;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    public class AppleRepair
    {
        public int ID { get; set; }
        /// <summary>
        /// A plain integer key instead of an Accept reference, so it reads 0 when unset and nothing
        /// here checks that the accept exists.
        /// </summary>
        public int AcceptId { get; set; }
        public string repairNumber { get; set; }
        public string repairConfirmationNumber { get; set; }
        public string serialNumber { get; set; }
        public string imeiNumber { get; set; }
        public string newSerialNumber { get; set; }
        public string repairStatus { get; set; }
        public string coverageStatus { get; set; }
        public string purchaseOrderNumber { get; set; }
        public string soldToAccountNumber { get; set; }
        /// <summary>
        /// This field, purchaseDate and the two Tab dates are non-nullable DateTime values, so an
        /// unset one reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime createDate { get; set; }
        public string repairCategory { get; set; }
        public string shipToCode { get; set; }
        public bool isInvoiced { get; set; }
        public bool isShipped { get; set; }
        public string productName { get; set; }
        public string configDescription { get; set; }
        public DateTime purchaseDate { get; set; }
        public string osVersion { get; set; }
        public string ram { get; set; }
        public string hardDisk { get; set; }
        public string password { get; set; }
        public string depotRepairStatus { get; set; }
        public string partnerName { get; set; }
        public string companyName { get; set; }
        public string languageCode { get; set; }
        public string notes { get; set; }
        public bool overrideDiagnosticCodeCheck { get; set; }
        public string customerFirstName { get; set; }
        public string customerLastName { get; set; }
        public string userFirstName { get; set; }
        public string userLastName { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string addressLine3 { get; set; }
        public string primaryPhone { get; set; }
        public string secondaryContact { get; set; }
        public string secondaryPhone { get; set; }
        public string city { get; set; }
        public string zipCode { get; set; }
        public string state { get; set; }
        public string country { get; set; }
        public string county { get; set; }
        public bool depotRepeatService { get; set; }
        public bool isACPlusConsumed { get; set; }
        public string acPlusFlag { get; set; }
        public string reportedSymptomCode { get; set; }
        public string reportedIssueCode { get; set; }
        public bool beSendMessage { get; set; }
        public DateTime TabGetNowDate { get; set; }
        public DateTime TabCompleteDate { get; set; }
        public string deviceType { get; set; }
        /// <summary>
        /// These date-like values are stored as strings exactly as supplied. No parsing or format
        /// check happens here, so comparing them as dates needs a conversion elsewhere.
        /// </summary>
        public string estimatedPurchaseDate { get; set; }
        public string soldToName { get; set; }
        public string purchaseCountry { get; set; }
        public string coverageEndDate { get; set; }
        public string coverageStartDate { get; set; }
        public string AppleRepairStrategy { get; set; }
        public string activationLockStatus { get; set; }
        public string appleCareContract { get; set; }
        public string daysRemaining { get; set; }
        public string GSXNote { get; set; }
        public string initialActivationPolicyID { get; set; }
        public string lastRestoreDate { get; set; }
        public string lastUnbrickDate { get; set; }
        public string initialActivationPolicyDetails { get; set; }
        public string firstUnbrickDate { get; set; }
        public string unbricked { get; set; }
        public string nextTetherPolicyID { get; set; }
        public string unlocked { get; set; }
        public string bluetoothMacAddress { get; set; }
        public string nextTetherPolicyDetails { get; set; }
        public string DiagnosticNumber { get; set; }
        /// <summary>
        /// Starts as an empty list, so lines can be added to a new repair without a null check.
        /// </summary>
        private IList<AppleRepairDetail> _AppleRepairDetails = new List<AppleRepairDetail>();
        public IList<AppleRepairDetail> AppleRepairDetails
        {
            get { return _AppleRepairDetails; }
            // The setter swaps the whole list, null included, and leaves each line's AppleRepair
            // back-reference untouched. Both sides must be set by callers to stay consistent.
            set { _AppleRepairDetails = value; }
        }
    }

    /// <summary>
    /// One part line of a repair, owned through its AppleRepair reference. oldSerialNumber and
    /// serialNumber are separate strings, and no rule here links them.
    /// </summary>
    public class AppleRepairDetail
    {
        public int ID { get; set; }
        public AppleRepair AppleRepair { get; set; }
        public string partNumber { get; set; }
        public string partDescription { get; set; }
        public string partType { get; set; }
        public bool partAbused { get; set; }
        public string comptiaCode { get; set; }
        public string comptiaModifier { get; set; }
        public string oldSerialNumber { get; set; }
        public string serialNumber { get; set; }
        public bool isSerialized { get; set; }
        public string returnCode { get; set; }
        public string diagnosticCode { get; set; }
        public bool consignmentFlag { get; set; }
    }
}
