/*
 * One line of an order detail response: part, status, quantity, tax and unit price, all carried as
 * strings.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class orderLineDetails
    {
        [DataMember]
        public string partDescription { get; set; }
        [DataMember]
        public string partNumber { get; set; }
        [DataMember]
        public string orderLineStatusDescription{ get; set; }
        /// <summary>
        /// Not Return===20150211
        /// </summary>
        [DataMember]
        public string expectedGetWellDate { get; set; }
        /// <summary>
        /// Quantity and unitPrice are strings, so a line total needs both parsed first; for example
        /// "2" and "15.00" give 30.00.
        /// </summary>
        [DataMember]
        public string partQuantity { get; set; }
        [DataMember]
        public string tax { get; set; }
        [DataMember]
        public string unitPrice { get; set; }
        /// <summary>
        /// Not Return
        /// </summary>
        [DataMember]
        public string currencyType { get; set; }
    }
}
