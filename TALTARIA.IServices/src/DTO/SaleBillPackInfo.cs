/*
 * Bundles a sale bill with its detail lines and a statement, together with string arrays of sale
 * modes and types and lists of service types, suppliers and depots. Any member may be null, and
 * nothing ties SaleBillInfo.SaleMode or SaleType to the arrays carried beside it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SaleBillPackInfo
    {
        [DataMember]
        public string[] SaleMode { get; set; }
        [DataMember]
        public string[] SaleType { get; set; }
        [DataMember]
        public SaleBillInfo SaleBillInfo { get; set; }
        [DataMember]
        public StatementInfo StatementInfo { get; set; }
        [DataMember]
        public IEnumerable<SaleBillDetailInfo> SaleBillDetailInfos { get; set; }
        [DataMember]
        public IEnumerable<ServiceTypeInfo> ServiceTypeInfos { get; set; }
        [DataMember]
        public IEnumerable<SupplierInfo> SupplierInfos { get; set; }
        [DataMember]
        public IEnumerable<DepotInfo> DepotInfos { get; set; }
    }
}
