/*
 * Holds a customer's name, address, phone, SMS and email fields as a flat data contract of
 * strings, with no validation or formatting, so empty, null or malformed values pass through as
 * given. No DataMember sets a Name, so renaming a property changes its serialized name. No Order
 * is set either, so DataContractSerializer writes members alphabetically and declaration order
 * does not set wire order.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class CustomerAddressInfo
    {
        [DataMember]
        public string addressLine1 { get; set; }    
        [DataMember]
        public string addressLine2 { get; set; }        
        [DataMember]
        public string addressLine3 { get; set; }        
        [DataMember]
        public string addressLine4 { get; set; }
        [DataMember]
        public string country { get; set; }       
        [DataMember]
        public string zipCode { get; set; }        
        [DataMember]
        public string regionCode { get; set; }        
        [DataMember]
        public string city { get; set; }       
        [DataMember]
        public string state { get; set; }       
        /// <summary>
        /// street sits alongside addressLine1 to addressLine4 with no link between them in this
        /// class; whichever the caller fills is what gets serialized.
        /// </summary>
        [DataMember]
        public string street { get; set; }        
        [DataMember]
        public string firstName { get; set; }        
        [DataMember]
        public string lastName { get; set; }       
        [DataMember]
        public string middleInitial { get; set; }        
        [DataMember]
        public string companyName { get; set; }        
        [DataMember]
        public string primaryPhone { get; set; }        
        [DataMember]
        public string secondaryPhone { get; set; }        
        /// <summary>
        /// A string rather than a bool, so the class does not restrict it to a yes or no value.
        /// </summary>
        [DataMember]
        public string sendSMSOnPrimaryPhone { get; set; }        
        [DataMember]
        public string primarySMSProvider { get; set; }       
        [DataMember]
        public string sendSMSOnSecondaryPhone { get; set; }       
        [DataMember]
        public string secondarySMSProvider { get; set; }        
        [DataMember]
        public string emailAddress { get; set; }
    }
}
