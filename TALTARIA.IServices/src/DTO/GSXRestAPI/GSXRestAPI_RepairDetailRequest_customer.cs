using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_customer - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_customer
    {
        /// <summary>
        /// Property 1, firstName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string firstName { get; set; }

        /// <summary>
        /// Property 2, lastName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string lastName { get; set; }

        /// <summary>
        /// Property 3, primaryPhone
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string primaryPhone { get; set; }

        /// <summary>
        /// Property 4, emailAddress
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string emailAddress { get; set; }

        /// <summary>
        /// Property 5, middleInitial
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string middleInitial { get; set; }

        /// <summary>
        /// Property 6, address_line1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line1 { get; set; }

        /// <summary>
        /// Property 7, address_line2
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line2 { get; set; }

        /// <summary>
        /// Property 8,address_line3
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line3 { get; set; }

        /// <summary>
        /// Property 9, address_line4
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line4 { get; set; }

        /// <summary>
        /// Property 10, address_city
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_city { get; set; }

        /// <summary>
        /// Property 11, address_street
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_street { get; set; }

        /// <summary>
        /// Property 12, address_countryCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_countryCode { get; set; }

        /// <summary>
        /// Property 13, address_postalCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_postalCode { get; set; }

        /// <summary>
        /// Property 14, address_county
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_county { get; set; }

        /// <summary>
        /// Property 15, address_stateCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_stateCode { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_customer()
        {
            // All fifteen fields start null, and the address lines are independent, so line3 can
            // be set while line2 is null. Anyone composing an address must skip null lines rather
            // than assume they fill in order. The names are the wire names, so renaming one
            // changes the contract.
            ;
        }
    }
}
