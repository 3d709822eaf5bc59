/*
 * Describes consigned orders as nested data contracts. The response holds a totalNumberOfRecords
 * count and a list of GSXRestAPI_ConsignedOrder, and each order carries three separate lists,
 * parts, shipments and deliveries, beside its status and orderId. Order lines and shipment lines
 * list devices through GSXRestAPI_DeviceIdentifiers2, a wrapper whose single identifiers member is
 * a GSXRestAPI_DeviceIdentifiers with meid, imei2, serial and imei. Every member is an
 * auto-property with no logic, so lists and strings stay null and numbers 0 until the serializer
 * or caller sets them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo
    {
        /// <summary>
        /// Set on its own, so it may differ from consignedOrders.Count; code that pages or counts
        /// should not assume they match.
        /// </summary>
        [DataMember]
        public int totalNumberOfRecords
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_ConsignedOrder> consignedOrders
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedOrder
    {
        [DataMember]
        public string statusDescription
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

        /// <summary>
        /// parts, shipments and deliveries have no links between their entries in these types; the
        /// only shared key their lines carry is the number string.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_CosignedOrderLine> parts
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_ConsignedOrderShipment> shipments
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
        public IList<GSXRestAPI_ConsignedOrderDelivery> deliveries
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One ordered part line with three quantity ints, quantitySubmitted, partQuantity and
    /// quantityAcknowledged, each defaulting to 0 and set separately, so no sum or ordering between
    /// them is enforced here.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_CosignedOrderLine
    {
        [DataMember]
        public string number
        {
            get;
            set;
        }

        [DataMember]
        public int quantitySubmitted
        {
            get;
            set;
        }

        /// <summary>
        /// Each element wraps the identifiers, so a serial is read as
        /// devices[i].identifiers.serial, and both the element and its identifiers member can be
        /// null.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_DeviceIdentifiers2> devices
        {
            get;
            set;
        }

        [DataMember]
        public int partQuantity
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
    }

    /// <summary>
    /// Adds one level of nesting around GSXRestAPI_DeviceIdentifiers, so each device serializes as
    /// an object with a single identifiers member; GSXRestAPI_ConsignedDeliveryLine uses the
    /// unwrapped type instead.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_DeviceIdentifiers2
    {
        [DataMember]
        public GSXRestAPI_DeviceIdentifiers identifiers
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds four identifier strings, any of which may be null, so code matching a device should
    /// not assume serial or imei is filled.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_DeviceIdentifiers
    {
        [DataMember]
        public string meid
        {
            get;
            set;
        }

        [DataMember]
        public string imei2
        {
            get;
            set;
        }

        [DataMember]
        public string serial
        {
            get;
            set;
        }

        [DataMember]
        public string imei
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedOrderShipment
    {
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

        /// <summary>
        /// createdDate and shippedDate are strings with no parsing here, and either can be null
        /// independently of the other.
        /// </summary>
        [DataMember]
        public string createdDate
        {
            get;
            set;
        }

        [DataMember]
        public string carrierName
        {
            get;
            set;
        }

        [DataMember]
        public string carrierCode
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_ConsignedOrderShipmentLine> parts
        {
            get;
            set;
        }

        [DataMember]
        public string shippedDate
        {
            get;
            set;
        }

        [DataMember]
        public string trackingNumber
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
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedOrderShipmentLine
    {
        [DataMember]
        public string number
        {
            get;
            set;
        }

        [DataMember]
        public int quantityShipped
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same wrapped GSXRestAPI_DeviceIdentifiers2 shape as order lines, so order and
        /// shipment devices are read the same way.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_DeviceIdentifiers2> devices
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
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_ConsignedOrderDelivery
    {
        /// <summary>
        /// Like the other dates in this file, deliveredDate stays a string with no parsing or
        /// validation.
        /// </summary>
        [DataMember]
        public string deliveredDate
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
        public string statusDescription
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_ConsignedOrderDeliveryLine> parts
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
    }
}
