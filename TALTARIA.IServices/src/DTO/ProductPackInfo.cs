/*
 * Packs one product record with four lists (product types, subtypes, brands and product families)
 * into one serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ProductPackInfo
    {
        [DataMember]
        public ProductInfo ProductInfo { get; set; }
        /// <summary>
        /// Each list is an IEnumerable and stays null when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public IEnumerable<ProductTypeInfo> ProductTypeInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductSubTypeInfo> ProductSubTypeInfos { get; set; }
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductFamilyInfo> ProductFamilyInfos { get; set; }


    }
}
