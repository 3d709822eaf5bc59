/*
 * Shapes a consigned delivery lookup as a totalNumberOfRecords count next to a list of
 * GSXRestAPI_ConsignedDelivery. Each delivery holds status fields, a deliveredDate string and its
 * lines. Each GSXRestAPI_ConsignedDeliveryLine gives delivered and acknowledged quantities, a
 * serialized flag and a list of GSXRestAPI_DeviceIdentifiers.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedDeliveryLookupPartnerResponseInfo
    {
        /// <summary>
        /// Set independently of consignedDeliveries, so it need not equal that list's Count;
        /// nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public int totalNumberOfRecords
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_ConsignedDelivery> consignedDeliveries
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedDelivery
    {
        [DataMember]
        public string deliveredDate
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
        public string statusCode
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

        [DataMember]
        public IList<GSXRestAPI_ConsignedDeliveryLine> parts
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedDeliveryLine
    {
        [DataMember]
        public int quantityDelivered
        {
            get;
            set;
        }

        [DataMember]
        public string number
        {
            get;
            set;
        }

        [DataMember]
        public string description
        {
            get;
            set;
        }

        /// <summary>
        /// quantityDelivered and quantityAcknowledged are separate ints, both 0 when unset, with no
        /// rule here relating one to the other.
        /// </summary>
        [DataMember]
        public int quantityAcknowledged
        {
            get;
            set;
        }

        [DataMember]
        public bool serialized
        {
            get;
            set;
        }

        /// <summary>
        /// Elements are GSXRestAPI_DeviceIdentifiers directly, so a serial is read as
        /// devices[i].serial, unlike order and shipment lines whose devices wrap the identifiers
        /// one level deeper.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_DeviceIdentifiers> devices
        {
            get;
            set;
        }
    }
}
