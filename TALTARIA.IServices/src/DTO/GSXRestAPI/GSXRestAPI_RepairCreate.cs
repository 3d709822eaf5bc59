/*
 * Builds the request body for creating a repair. One top-level object gathers the repair type and
 * classification, flags, reference numbers, and service account and customer contact fields. It
 * also holds lists of notes, loaners, attachments, question answers, component issues, parts and
 * outcome actions, plus one device object. Question answers nest the same way as the fetched
 * question types, with each answer able to hold further questions. No field is required or checked
 * here, so validation falls to the code that fills these objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairCreateRequestInfo
    {
        [DataMember]
        public IList<GSXRestAPI_BaseNote> notes { get; set; }
        [DataMember]
        public IList<GSXRestAPI_RepairLoaner> loaners { get; set; }
        [DataMember]
        public IList<GSXRestAPI_BaseAttachment> attachments { get; set; }
        [DataMember]
        public string repairClassification { get; set; }
        [DataMember]
        public string repairType { get; set; }
        [DataMember]
        public string serviceNonRepairType { get; set; }
        /// <summary>
        /// Mirrors the template, tree, question and answer levels of the fetched question types but
        /// keeps only ids and answer phrases, not question text or answer types.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_RepairTemplate> questionDetails { get; set; }
        [DataMember]
        public string coverageOption { get; set; }
        /// <summary>
        /// Kept as a string, so its format is whatever the caller writes; nothing here formats or
        /// parses a date.
        /// </summary>
        [DataMember]
        public string unitReceivedDateTime { get; set; }
        /// <summary>
        /// The two flags with underscore names serialize as separate flat members under exactly
        /// those names.
        /// </summary>
        [DataMember]
        public bool repairFlags_requestReviewByApple { get; set; }
        [DataMember]
        public bool repairFlags_markComplete { get; set; }
        [DataMember]
        public bool boxRequired { get; set; }
        /// <summary>
        /// Unset booleans in this class serialize as false, so leaving one unassigned is the same
        /// as sending false.
        /// </summary>
        [DataMember]
        public bool loanerStockUnavailable { get; set; }
        [DataMember]
        public string reservationId { get; set; }
        [DataMember]
        public string referenceNumber { get; set; }
        [DataMember]
        public string purchaseOrderNumber { get; set; }
        [DataMember]
        public bool addressCosmeticDamage { get; set; }
        [DataMember]
        public IList<GSXRestAPI_RepairComponentIssue> componentIssues { get; set; }
        [DataMember]
        public IList<GSXRestAPI_RepairPart> parts { get; set; }
        [DataMember]
        public string consumerLaw { get; set; }
        /// <summary>
        /// A single device object rather than a list; it is null unless the caller assigns it.
        /// </summary>
        [DataMember]
        public GSXRestAPI_RepairDeviceReq device { get; set; }
        [DataMember]
        public string techId { get; set; }

        #region ServiceAccount
        // Service Account information
        [DataMember]
        public string account_soldtoContactEmail { get; set; }
        [DataMember]
        public string account_soldToContactPhone { get; set; }
        #endregion

        #region Customer
        // Customer info
        [DataMember]
        public string customer_firstName { get; set; }
        [DataMember]
        public string customer_lastName { get; set; }
        [DataMember]
        public string customer_primaryPhone { get; set; }
        [DataMember]
        public string customer_emailAddress { get; set; }
        [DataMember]
        public string customer_middleInitial { get; set; }
        /// <summary>
        /// An omitted value serializes as false, the same as an explicit false.
        /// </summary>
        [DataMember]
        public bool customer_sendSMSOnPrimaryPhone { get; set; }
        [DataMember]
        public string customer_address_city { get; set; }
        [DataMember]
        public string customer_address_countryCode { get; set; }
        [DataMember]
        public string customer_address_postalCode { get; set; }
        [DataMember]
        public string customer_address_county { get; set; }
        [DataMember]
        public string customer_address_stateCode { get; set; }
        [DataMember]
        public string customer_address_line1 { get; set; }
        [DataMember]
        public string customer_address_line2 { get; set; }
        [DataMember]
        public string customer_address_line3 { get; set; }
        [DataMember]
        public string customer_address_line4 { get; set; }
        [DataMember]
        public string customer_primarySMSProvider { get; set; }
        [DataMember]
        public string customer_companyName { get; set; }
        [DataMember]
        public string customer_type { get; set; }
        [DataMember]
        public string customer_secondaryPhone { get; set; }
        [DataMember]
        public string customer_secondaryContact { get; set; }
        #endregion
        [DataMember]
        public bool contactCustomerForRequote { get; set; }
        /// <summary>
        /// Uses the local message type, which carries only id and value, without the description
        /// that the eligibility response's message type adds.
        /// </summary>
        [DataMember]
        public IList<RepairOutcomeMessages> actions { get; set; }
    }

    [DataContract]
    [Serializable]
    public class RepairOutcomeMessages
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string value { get; set; }
    }
    /// <summary>
    /// Loaner entries hold their component issue as three prefixed strings rather than a nested
    /// issue object. They refer to a device only through the device id string.
    /// </summary>
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairLoaner
    {
        [DataMember]
        public string partUsed { get; set; }
        [DataMember]
        public string returnStatusCode { get; set; }
        [DataMember]
        public string partNumber { get; set; }
        [DataMember]
        public bool fromConsignedStock { get; set; }
        [DataMember]
        public string componentIssue_componentCode { get; set; }
        [DataMember]
        public string componentIssue_reproducibility { get; set; }
        [DataMember]
        public string componentIssue_issueCode { get; set; }
        [DataMember]
        public string device_id { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_BaseAttachment
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string type { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairTemplate
    {
        [DataMember]
        public string templateId { get; set; }
        [DataMember]
        public IList<GSXRestAPI_RepairTree> trees { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairTree
    {
        [DataMember]
        public string treeId { get; set; }
        [DataMember]
        public IList<GSXRestAPI_RepairQuestionReq> questions { get; set; }
    }
    /// <summary>
    /// Together with the answer type below, this forms a recursive tree. An answer's question list
    /// can hold more questions, so a null or empty list is what ends a branch.
    /// </summary>
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairQuestionReq
    {
        [DataMember]
        public string questionId { get; set; }
        [DataMember]
        public List<GSXRestAPI_Answer> answers { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_Answer
    {
        [DataMember]
        public string answerId { get; set; }
        [DataMember]
        public string answerPhrase { get; set; }
        [DataMember]
        public List<GSXRestAPI_RepairQuestionReq> questions { get; set; }
    }
    /// <summary>
    /// Priority and order are both ints that default to 0 when not set. Nothing here checks their
    /// range or uniqueness across the list.
    /// </summary>
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairComponentIssue
    {
        [DataMember]
        public string componentCode { get; set; }
        [DataMember]
        public string reproducibility { get; set; }
        [DataMember]
        public int priority { get; set; }
        [DataMember]
        public string type { get; set; }
        [DataMember]
        public string issueCode { get; set; }
        [DataMember]
        public int order { get; set; }
    }
    /// <summary>
    /// A part carries its own coverage option alongside the request-level one, and nothing here
    /// relates the two values.
    /// </summary>
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairPart
    {
        [DataMember]
        public string number { get; set; }
        [DataMember]
        public string partUsed { get; set; }
        [DataMember]
        public string partType { get; set; }
        [DataMember]
        public string kgbDeviceDetail_id { get; set; }
        [DataMember]
        public bool fromConsignedStock { get; set; }
        [DataMember]
        public string componentIssue_componentCode { get; set; }
        [DataMember]
        public string componentIssue_reproducibility { get; set; }
        [DataMember]
        public string componentIssue_issueCode { get; set; }
        [DataMember]
        public string coverageOption { get; set; }
        [DataMember]
        public string pricingOption { get; set; }
    }
    /// <summary>
    /// Hard disk, OS and RAM values are free-form strings, with no units or format enforced here.
    /// </summary>
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairDeviceReq
    {
        [DataMember]
        public string configuration_hardDiskSize { get; set; }
        [DataMember]
        public string configuration_osVersion { get; set; }
        [DataMember]
        public string configuration_ramSize { get; set; }
        [DataMember]
        public string id { get; set; }
    }
}
