/*
 * Order detail response: header fields such as creator, status and amounts, a list of line
 * records, and one ship-to address record. Every scalar, including subTotal, tax and total, is a
 * string, so any arithmetic on amounts needs parsing first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// 查看订单详细返回值
    ///  </summary>
    [Serializable]
    [DataContract]
    public class orderDetails
    {
        [DataMember]
        public string createdByFirstName{ get; set; }
        [DataMember]
        public string createdByLastName { get; set; }
        [DataMember]
        public string createdOn { get; set; }
        [DataMember]
        public string orderConfirmationNumber { get; set; }
        [DataMember]
        public string orderNumber { get; set; }
        [DataMember]
        public string orderStatus { get; set; }
        [DataMember]
        public string purchaseOrderNumber { get; set; }
        [DataMember]
        public string subTotal { get; set; }
        [DataMember]
        public string tax { get; set; }
        [DataMember]
        public string total { get; set; }
        /// <summary>
        /// Null when the payload omits the list, because data-contract deserialization leaves
        /// missing members at their default.
        /// </summary>
        [DataMember]
        public IList<orderLineDetails> orderLineDetailsList { get; set; }
        [DataMember]
        public shipToAddressDetails _shipToAddressDetails { get; set; }
    }
}
