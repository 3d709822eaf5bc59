/*
 * Returns the brand list and the product type list together in one data contract, so one call can
 * fill both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class BrandAndProductTypeInfo
    {
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductTypeInfo> ProductTypeInfos { get; set; }
    }
}
