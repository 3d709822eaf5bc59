/*
 * Groups one product with a list of product families and a list of products, so they travel in one
 * response.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AcceptProductPackInfo
    {
        [DataMember]
        public ProductInfo ProductInfo { get; set; }
        [DataMember]
        public IEnumerable<ProductFamilyInfo> ProductFamilyInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductInfo> ProductInfos { get; set; }
    }
}
