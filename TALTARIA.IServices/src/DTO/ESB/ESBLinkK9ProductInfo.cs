/*
 * Data contract whose ESBProduct-prefixed members mirror ESBProductInfo fields and whose
 * K9Product-prefixed members hold the matched product's fields, each side with its own integer ID.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    /// <summary>
    /// Flattened row joining a bus product to its TALTARIA product.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ESBLinkK9ProductInfo
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int ESBProductID { get; set; }
        /// <summary>
        /// Each name is a prefix plus the source member: ESBProductProductCD carries
        /// ESBProductInfo.ProductCD, ESBProductColourName carries ColourName, and so on.
        /// </summary>
        [DataMember]
        public string ESBProductProductCD { get; set; }
        [DataMember]
        public string ESBProductProductModel { get; set; }
        [DataMember]
        public string ESBProductBrandName { get; set; }
        [DataMember]
        public string ESBProductProductTypeCD { get; set; }
        [DataMember]
        public string ESBProductColourName { get; set; }
        /// <summary>
        /// K9ProductID is a non-nullable int, so an absent value arrives as 0.
        /// </summary>
        [DataMember]
        public int K9ProductID { get; set; }
        [DataMember]
        public string K9ProductNames { get; set; }
        [DataMember]
        public string K9ProductCode { get; set; }
        [DataMember]
        public string K9ProductBrand { get; set; }
        [DataMember]
        public string K9ProductType { get; set; }
        [DataMember]
        public string K9ProductFamily { get; set; }
        [DataMember]
        public string K9ProductColor { get; set; }
    }

}
