/*
 * Pairs one product family record with a list of brand records in a single serializable data
 * contract.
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
    public class ProductFamilyPackInfo
    {
        [DataMember]
        public ProductFamilyInfo ProductFamilyInfo { get; set; }
        /// <summary>
        /// Null unless the sender sets it.
        /// </summary>
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }


    }
}
