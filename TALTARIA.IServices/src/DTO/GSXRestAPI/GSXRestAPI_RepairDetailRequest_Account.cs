using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_Account - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_Account
    {
        /// <summary>
        /// Property 1, assignedPartnerName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string assignedPartnerName { get; set; }

        /// <summary>
        /// Property 2, assignedShipTo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string assignedShipTo { get; set; }

        /// <summary>
        /// Property 3, soldTo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string soldTo { get; set; }

        /// <summary>
        /// Property 4, vendorAddress_city
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_city { get; set; }

        /// <summary>
        /// Property 5,vendorAddress_street
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_street { get; set; }

        /// <summary>
        /// Property 6, vendorAddress_companyName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_companyName { get; set; }

        /// <summary>
        /// Property 7, vendorAddress_postalCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_postalCode { get; set; }

        /// <summary>
        /// Property 8, vendorAddress_county
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_county { get; set; }

        /// <summary>
        /// Property 9, vendorAddress_stateCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_stateCode { get; set; }

        /// <summary>
        /// Property 10, vendorAddress_countryName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_countryName { get; set; }

        /// <summary>
        /// Property 11, vendorAddress_vendorName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vendorAddress_vendorName { get; set; }

        /// <summary>
        /// Property 12, shipTo
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string shipTo { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_Account()
        {
            // Nothing is set here, so every string member starts as null and every bool as false.
            // DataContractSerializer does not run this constructor when it reads a message, so any
            // default added here would not apply to received objects. The member names double as
            // wire names because no DataMember sets Name; renaming a property changes the contract
            // both sides must agree on.
            ;
        }
    }
}
