/*
 * Pairs one product subtype record with a list of product type records in a single serializable
 * data contract.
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
    public class ProductSubTypePackInfo
    {
        [DataMember]
        public ProductSubTypeInfo ProductSubTypeInfo { get; set; }
        [DataMember]
        public IEnumerable<ProductTypeInfo> ProductTypeInfos { get; set; }


    }
}
