/*
 * Holds a GSX consigned-order submission response: the order ID and the results reported for each
 * part.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_SubmitConsignedOrderPartnerResponseInfo
    {
        [DataMember]
        public string orderId { get; set; }

        [DataMember]
        public IList<GSXRestAPI_ValidateConsignedStockPartResponse> parts { get; set; }
    }
}
