/*
 * Extends FindRequest with text criteria for searching device stock by brand, product code,
 * product name or IMEI.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// SalesIMEIStock查询类
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesIMEIStockFindRequest : FindRequest
    {
        /// <summary>
        /// All four criteria are strings and stay null when not supplied.
        /// </summary>
        [DataMember]
        public String BrandNames { get; set; }
        [DataMember]
        public String ProductCode { get; set; }
        [DataMember]
        public String ProductNames { get; set; }
        [DataMember]
        public String IMEI { get; set; }
    }
}
