/*
 * Groups one product family with the product types that belong to it, so they serialize together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// The lower-case productFamilyInfo name is also its serialized member name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockFamilyInfo
    {

        /// <summary>
        /// 系族对象
        /// </summary>
        [DataMember]
        public ProductFamilyInfo productFamilyInfo { get; set; }

        /// <summary>
        /// 属于该系族的类型
        /// </summary>
        [DataMember]
        public IList<ProductTypeInfo> ProductTypeInfos { get; set; }

    }
}
