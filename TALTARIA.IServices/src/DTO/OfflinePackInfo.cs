/*
 * Bundles lookup data into one serialized object: brands, product types, families, products,
 * employees, node-dealer and node-brand links, and string lists of accept types, customer types
 * and communications. The collections are independent, and nothing here filters one by another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class OfflinePackInfo
    {
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductTypeInfo> ProductTypeInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductFamilyInfo> ProductFamilyInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductInfo> ProductInfos { get; set; }
        [DataMember]
        public IEnumerable<EmployeeInfo> EmployeeInfos { get; set; }
        [DataMember]
        public IEnumerable<NodeDealerInfo> NodeDealerInfos { get; set; }
        [DataMember]
        public IEnumerable<NodeBrandInfo> NodeBrandInfos { get; set; }
        /// <summary>
        /// These string arrays stay null if the sender leaves them unset.
        /// </summary>
        [DataMember]
        public string[] AcceptTypes { get; set; }
        [DataMember]
        public string[] CustomerTypes { get; set; }
        [DataMember]
        public string[] Communications { get; set; }
    }
}
