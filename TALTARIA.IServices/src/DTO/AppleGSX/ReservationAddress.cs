/*
 * Postal address nested under ReservationCustomer.address, kept as seven independent strings with
 * no validation or normalisation.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// postalCode is a string, so leading zeros are kept. Any member missing from the input stays
    /// null, and an entirely missing address leaves ReservationCustomer.address null rather than an
    /// empty object.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ReservationAddress
    {
        /// <summary>
        /// 地址1
        /// </summary>
        [DataMember()]
        public System.String addressLine1
        { get; set; }

        /// <summary>
        /// 地址2
        /// </summary>
        [DataMember()]
        public System.String addressLine2
        { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        [DataMember()]
        public System.String city
        { get; set; }

        /// <summary>
        /// 镇，区
        /// </summary>
        [DataMember()]
        public System.String county
        { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        [DataMember()]
        public System.String state
        { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        [DataMember()]
        public System.String country
        { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember()]
        public System.String postalCode
        { get; set; }
    }
}
