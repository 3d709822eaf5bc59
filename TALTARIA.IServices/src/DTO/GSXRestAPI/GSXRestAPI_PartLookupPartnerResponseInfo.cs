/*
 * Describes one part returned by a part lookup: its number, description, type code and
 * description, subType, prices and currency as strings, the serialized, suggested and
 * wholeUnitPart flags, and a list of GSXRestAPI_PricingOptionInfo, each a code, price and
 * description.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_PartLookupPartnerResponseInfo
    {
        /// <summary>
        /// exchangePrice and stockPrice are strings, so any arithmetic or comparison needs parsing,
        /// and currency is a separate string not attached to either value.
        /// </summary>
        [DataMember]
        public string exchangePrice
        {
            get;
            set;
        }

        [DataMember]
        public string eeeCodes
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
        public string typeDescription
        {
            get;
            set;
        }

        [DataMember]
        public string stockPrice
        {
            get;
            set;
        }

        [DataMember]
        public string typeCode
        {
            get;
            set;
        }

        [DataMember]
        public bool wholeUnitPart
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
        public bool suggested
        {
            get;
            set;
        }

        /// <summary>
        /// A string that stays null when not set; nothing here follows or resolves the number it
        /// holds.
        /// </summary>
        [DataMember]
        public string substitutePartNumber
        {
            get;
            set;
        }

        [DataMember]
        public string tierLevel
        {
            get;
            set;
        }

        [DataMember]
        public string laborTier
        {
            get;
            set;
        }

        [DataMember]
        public string currency
        {
            get;
            set;
        }

        [DataMember]
        public string subType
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

        [DataMember]
        public IList<GSXRestAPI_PricingOptionInfo> pricingOptions
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_PricingOptionInfo
    {
        [DataMember]
        public string code
        {
            get;
            set;
        }

        /// <summary>
        /// Text like the other prices in this file, so no number format is imposed or checked.
        /// </summary>
        [DataMember]
        public string price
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
}
