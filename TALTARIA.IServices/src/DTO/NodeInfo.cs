/*
 * Carries one node record: its key and parent link, location, contact details, several server
 * addresses, print and account settings, and service data. Unlike the other records in this
 * namespace, it has no DataAnnotations, so validation checks none of its properties. Every
 * property is a DataMember, so the whole record travels over DataContract serialization. Any
 * property a sender leaves out stays at its default: null for strings, 0 for ints, false for
 * bools.
 */
using System;
using Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class NodeInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// fatherID is a non-nullable int, so a node with no parent set carries 0. fatherNames is a
        /// separate string that nothing here keeps in step with it.
        /// </summary>
        [DataMember]
        public int fatherID { get; set; }

        [DataMember]
        public string fatherNames { get; set; }

        [DataMember]
        public string Names { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string Province { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// ApplyLinkNodeIDs and ApplyLinkNodeNames are both single strings. This class does not
        /// define how several entries would be separated, or check that the two match.
        /// </summary>
        [DataMember]
        public string ApplyLinkNodeIDs { get; set; }

        [DataMember]
        public string ApplyLinkNodeNames { get; set; }

        [DataMember]
        public string Leader { get; set; }

        [DataMember]
        public string LinkTel { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string UpdateUser { get; set; }

        /// <summary>
        /// A non-nullable DateTime that reads DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public string ServerAddress { get; set; }

        [DataMember]
        public string ReportServerAddress { get; set; }

        [DataMember]
        public string AppleGSXServerAddress { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string PrintCode { get; set; }

        [DataMember]
        public string PrintKey { get; set; }

        [DataMember]
        public string K3AccountNo { get; set; }

        [DataMember]
        public string Manager { get; set; }

        [DataMember]
        public bool IsDisable { get; set; }

        /// <summary>
        /// A plain int with no range check; when not supplied it is 0.
        /// </summary>
        [DataMember]
        public int GSXQueryLimitedTimes { get; set; }

        [DataMember]
        public string GSXManagerMobileNo { get; set; }

        [DataMember]
        public string Position { get; set; }

        [DataMember]
        public string ServiceDeviceType { get; set; }

        [DataMember]
        public string ServiceTime { get; set; }

        [DataMember]
        public string APIPreCode { get; set; }

        [DataMember]
        public bool IsApplePosition { get; set; }

        /// <summary>
        /// MACAddressGroup and OutAreas are free-form strings; this class does not parse them or
        /// fix their format.
        /// </summary>
        [DataMember]
        public string MACAddressGroup { get; set; }

        [DataMember]
        public string OutAreas { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string AppleGSXName { get; set; }

        [DataMember]
        public string SFlinkTel { get; set; }
    }
}
