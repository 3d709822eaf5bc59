/*
 * Groups acknowledged lines under a deliveryNumber string, with parts holding
 * GSXRestAPI_AcknowledgeConsignedDeliveryLineResponse entries, all as plain auto-properties.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_AcknowledgeConsignedDeliveryPartnerResponseInfo
    {
        [DataMember]
        public IList<GSXRestAPI_AcknowledgeConsignedDeliveryLineResponse> parts
        {
            get;
            set;
        }

        [DataMember]
        public string deliveryNumber
        {
            get;
            set;
        }
    }
}
