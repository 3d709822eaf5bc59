/*
 * Holds product lookup results in two shapes. One is a flat list of matched product codes and
 * names. The other is a hierarchy of families, descriptions, branding flags and colors whose
 * innermost level reuses the same code-and-name type. A separate small class carries two device
 * serial strings. Every class is a plain data contract with no behavior.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_ProductSerializerLookupDetails
    {
        [DataMember]
        public IList<GSXRestAPI_ProductDetailsDTO> matchedProducts { get; set; }
        /// <summary>
        /// Getting from a family to its product codes takes four nested lists: descriptions,
        /// branding details, colors, then product details. Any level may be null when the data
        /// leaves it out.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_SerializableAppleProductDTO> products { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_ProductDetailsDTO
    {
        [DataMember]
        public string productCode { get; set; }
        [DataMember]
        public string productName { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_SerializableAppleProductDTO
    {
        [DataMember]
        public string familyName { get; set; }
        [DataMember]
        public IList<GSXRestAPI_DescriptionsDTO> descriptions { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_DescriptionsDTO
    {
        [DataMember]
        public string productDescription { get; set; }
        [DataMember]
        public IList<GSXRestAPI_MonsterBrandedsDTO> monsterBrandedDetails { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_MonsterBrandedsDTO
    {
        /// <summary>
        /// An omitted flag deserializes as false, which cannot be told apart from an explicit
        /// false.
        /// </summary>
        [DataMember]
        public bool monsterBranded { get; set; }
        [DataMember]
        public IList<GSXRestAPI_ColorsDTO> productColors { get; set; }
    }
    [DataContract]
    [Serializable]
    public class GSXRestAPI_ColorsDTO
    {
        [DataMember]
        public string color { get; set; }
        [DataMember]
        public IList<GSXRestAPI_ProductDetailsDTO> productDetails { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_ProductSerializerResponseInfo
    {
        [DataMember]
        public string device_nonAppleSerialId { get; set; }
        [DataMember]
        public string device_serial { get; set; }
    }
}
