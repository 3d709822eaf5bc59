/*
 * Repair confirmation response holding the confirmation number, diagnostic event fields, outcome,
 * totals and tax as strings. It also carries free-text messages and separate lists for loaner
 * parts and ordinary parts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class repairConfirmationInfo
    {
        [DataMember]
        public string availableRepairStrategy { get; set; }

        [DataMember]
        public string confirmationNumber { get; set; }
        [DataMember]
        public string diagnosticDescription
        {
            get;
            set;
        }
        [DataMember]
        public string diagnosticEventEndResult
        {
            get;
            set;
        }
        [DataMember]
        public string diagnosticEventNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Messages are plain strings; when the response omits them, the list is left null rather
        /// than empty.
        /// </summary>
        [DataMember]
        public IList<string> messages { get; set; }
        [DataMember]
        public string outCome { get; set; }

        /// <summary>
        /// Amounts stay strings, so totalFromOrder and vatTax need parsing before any sum.
        /// </summary>
        [DataMember]
        public string totalFromOrder { get; set; }
        [DataMember]
        public string vatTax { get; set; }
        [DataMember]
        public IList<appleLoanerPartInfo> loanerParts { get; set; }

        [DataMember]
        public IList<applePartInfo> parts { get; set; }
    }
}
