/*
 * Carries the full detail record of one escalation as a tree of data contracts.
 * GSXRestAPI_EscalationDetailsPartnerInfo is the root, and every other class here is reached from
 * it through a nested object or a list property. No member computes or validates anything: each is
 * a plain auto-property marked DataMember, so serializers copy it as is. Dates, amounts and most
 * codes stay strings, so whoever reads them does the parsing. The bool members cannot be null and
 * read false when not set.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// DataContract and DataMember carry no Name or Namespace here, so the contract takes its names
    /// from the class name, its CLR namespace and each property name as written. Renaming any of
    /// them changes which serialized data it matches.
    /// </summary>
    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationDetailsPartnerInfo
    {
        [DataMember]
        public string escalationId { get; set; }

        [DataMember]
        public string coverageStatusDescription{ get; set; }

        [DataMember]
        public string lastModifiedDateTime{ get; set; }

        /// <summary>
        /// None of the collections has an initializer, so notes, attachments, escalationUpdates,
        /// escalationContext and chatTranscripts stay null rather than empty until set; check for
        /// null before iterating.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_EscalationNote> notes{ get; set; }

        [DataMember]
        public IList<GSXRestAPI_EscalationFileAttachment> attachments{ get; set; }

        /// <summary>
        /// Most code properties here come with a matching description string, such as
        /// escalationStatusCode with escalationStatusCodeDescription; the class stores both as
        /// given and nothing keeps them consistent.
        /// </summary>
        [DataMember]
        public string escalationStatusCode{ get; set; }

        [DataMember]
        public string caseStatus{ get; set; }

        [DataMember]
        public IList<GSXRestAPI_EscalationUpdateHistory> escalationUpdates{ get; set; }

        [DataMember]
        public string coverageStatusCode{ get; set; }

        [DataMember]
        public string repairId{ get; set; }

        [DataMember]
        public string requoteStatusCode { get; set; }

        /// <summary>
        /// damageInfo is a single nested object, not a list; the individual damage entries are in
        /// its own details list.
        /// </summary>
        [DataMember]
        public GSXRestAPI_RequoteDamageInfo damageInfo { get; set; }

        [DataMember]
        public string processFollowed { get; set; }

        [DataMember]
        public string dispositionCode { get; set; }

        [DataMember]
        public string unitReceivedBy { get; set; }

        [DataMember]
        public string escalationTypeCode { get; set; }

        [DataMember]
        public string chatLanguageCode { get; set; }

        [DataMember]
        public string caseId { get; set; }

        [DataMember]
        public string issueTypeCode{ get; set; }

        [DataMember]
        public string escalateToAccountType{ get; set; }

        [DataMember]
        public string expiryDateTime { get; set; }

        /// <summary>
        /// approvedRequotePartsDetails, initialRequotePartsDetails and proposedRequotePartsDetails
        /// are three separate instances of the same totals-and-parts type, and each may be set or
        /// null on its own.
        /// </summary>
        [DataMember]
        public GSXRestAPI_RequotePartsDetails approvedRequotePartsDetails { get; set; }

        /// <summary>
        /// Unlike the other collections, this one is declared as a concrete List rather than IList.
        /// Each entry groups one transcriptDate with its own list of lines.
        /// </summary>
        [DataMember]
        public List<GSXRestAPI_EscalationChatTranscripts> chatTranscripts { get; set; }

        [DataMember]
        public string dispositionCodeDescription { get; set; }

        [DataMember]
        public string escalationCreatedDateTime { get; set; }

        [DataMember]
        public string requoteStatusCodeDescription { get; set; }

        [DataMember]
        public string escalationTypeDescription{ get; set; }

        [DataMember]
        public string lastModifiedBy{ get; set; }

        [DataMember]
        public string repairType{ get; set; }

        [DataMember]
        public string escalationAge{ get; set; }

        [DataMember]
        public string escalationCreatedBy { get; set; }

        [DataMember]
        public string serviceLevel { get; set; }

        [DataMember]
        public GSXRestAPI_RequotePartsDetails initialRequotePartsDetails { get; set; }

        [DataMember]
        public string escalationStatusCodeDescription { get; set; }

        [DataMember]
        public string escalateTo { get; set; }

        [DataMember]
        public string unitReceivedDateTime { get; set; }

        [DataMember]
        public string issueTypeDescription { get; set; }

        [DataMember]
        public IList<GSXRestAPI_EscalationContext> escalationContext{ get; set; }

        [DataMember]
        public string device_id { get; set; }

        [DataMember]
        public string device_productName { get; set; }

        [DataMember]
        public GSXRestAPI_RequotePartsDetails proposedRequotePartsDetails { get; set; }

        [DataMember]
        public GSXRestAPI_EscalationAccount account { get; set; }

        [DataMember]
        public GSXRestAPI_EscalationCustomer customer { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationNote
    {
        [DataMember]
        public string enteredDateTime { get; set; }

        [DataMember]
        public string addedBy { get; set; }

        [DataMember]
        public string enteredByName{ get; set; }

        [DataMember]
        public string type{ get; set; }

        [DataMember]
        public string content{ get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationFileAttachment
    {
        [DataMember]
        public string size{ get; set; }

        [DataMember]
        public string downloadURL{ get; set; }

        [DataMember]
        public string name{ get; set; }

        /// <summary>
        /// fileData sits beside downloadURL, so an attachment can carry its bytes inline, a link,
        /// or both. size is a string and is not checked against the byte count.
        /// </summary>
        [DataMember]
        public byte[] fileData { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationUpdateHistory
    {
        [DataMember]
        public string updatedBy{ get; set; }

        [DataMember]
        public string updatedDate{ get; set; }

        [DataMember]
        public string updateParams{ get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_RequoteDamageInfo
    {
        [DataMember]
        public string damageBeyondEconomic{ get; set; }

        /// <summary>
        /// obviousDamage is a bool, so an absent value reads as false and cannot be told apart from
        /// an explicit false; damageBeyondEconomic, by contrast, is a string.
        /// </summary>
        [DataMember]
        public bool obviousDamage{ get; set; }

        [DataMember]
        public IList<GSXRestAPI_Damage> details { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_Damage
    {
        [DataMember]
        public string damagePartDescription{ get; set; }

        [DataMember]
        public string damageTypeCode{ get; set; }

        [DataMember]
        public string issueTypeCodeDescription{ get; set; }

        [DataMember]
        public string issueTypeCode{ get; set; }

        [DataMember]
        public string damageTypeCodeDescription{ get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_RequotePartsDetails
    {
        /// <summary>
        /// totalTax and totalAmount are strings, so they must be parsed before adding them or
        /// comparing them with each part's price and tax. Nothing here checks that they equal the
        /// sum over requoteParts.
        /// </summary>
        [DataMember]
        public string totalTax { get; set; }

        [DataMember]
        public string totalAmount { get; set; }

        [DataMember]
        public IList<GSXRestAPI_RequotePart> requoteParts { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_RequotePart
    {
        [DataMember]
        public string number { get; set; }

        [DataMember]
        public string price { get; set; }

        [DataMember]
        public string description { get; set; }

        [DataMember]
        public string tax { get; set; }

        /// <summary>
        /// billablePart, isADHPart and shippingPart are bools and read false when not set, while
        /// price and tax stay strings and currencyCode is given per part.
        /// </summary>
        [DataMember]
        public bool billablePart{ get; set; }

        [DataMember]
        public string type{ get; set; }

        [DataMember]
        public string currencyCode{ get; set; }

        [DataMember]
        public bool isADHPart { get; set; }

        [DataMember]
        public bool shippingPart { get; set; }

        [DataMember]
        public string status { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationChatTranscripts
    {
        [DataMember]
        public string transcriptDate { get; set; }

        /// <summary>
        /// Each line pairs personName with its text. The inner property is also named
        /// chatTranscript, so GSXRestAPI_EscalationChatTranscripts.chatTranscript[i].chatTranscript
        /// is the text of one line.
        /// </summary>
        [DataMember]
        public List<GSXRestAPI_EscalationChatTranscript> chatTranscript { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationChatTranscript
    {
        [DataMember]
        public string personName { get; set; }

        [DataMember]
        public string chatTranscript { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationContext
    {
        [DataMember]
        public string contextType{ get; set; }

        [DataMember]
        public string contextTypeDescription{ get; set; }

        [DataMember]
        public string id{ get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationAccount
    {
        [DataMember]
        public string shipToAddress { get; set; }

        [DataMember]
        public string soldTo { get; set; }
        
        [DataMember]
        public string soldToName { get; set; }
        
        [DataMember]
        public string vendorAddress { get; set; }
        
        [DataMember]
        public string shipTo { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationCustomer
    {
        /// <summary>
        /// CustomerName starts with a capital letter unlike its siblings. Because DataMember uses
        /// the property name as written, the serialized member is CustomerName as well.
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string primaryPhone { get; set; }

        [DataMember]
        public string emailAddress { get; set; }
    }
}
