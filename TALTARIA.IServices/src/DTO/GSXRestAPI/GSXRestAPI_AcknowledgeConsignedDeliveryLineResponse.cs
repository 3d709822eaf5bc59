/*
 * Defines two data contracts for the reply to acknowledging a consigned delivery. The first is a
 * line with a part number, a status, a quantity and the device identifiers as flat strings. Its
 * orders list nests the second, an order detail that pairs an orderId with a quantity.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_AcknowledgeConsignedDeliveryLineResponse
    {
        /// <summary>
        /// No DataMember Name is given, so each member is serialized under its property name
        /// exactly as spelled, including case; renaming a property changes its wire name.
        /// </summary>
        [DataMember]
        public string number
        {
            get;
            set;
        }

        [DataMember]
        public string statusDescription
        {
            get;
            set;
        }

        [DataMember]
        public int quantity
        {
            get;
            set;
        }

        /// <summary>
        /// The four device_ members hold the identifiers as separate strings rather than a nested
        /// object, and any left unset stay null.
        /// </summary>
        [DataMember]
        public string device_meid
        {
            get;
            set;
        }

        [DataMember]
        public string device_imei2
        {
            get;
            set;
        }

        [DataMember]
        public string device_serial
        {
            get;
            set;
        }

        [DataMember]
        public string device_imei
        {
            get;
            set;
        }

        [DataMember]
        public string statusCode
        {
            get;
            set;
        }

        /// <summary>
        /// Stays null until set, and a null list is a different state from an empty one.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_AcknowledgeConsignedDeliveryOrderDetail> orders
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_AcknowledgeConsignedDeliveryOrderDetail
    {
        [DataMember]
        public int quantity
        {
            get;
            set;
        }

        [DataMember]
        public string orderId
        {
            get;
            set;
        }
    }
}
