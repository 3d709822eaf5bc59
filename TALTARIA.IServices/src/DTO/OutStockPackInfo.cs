/*
 * Bundles one outbound header with its detail lines, stock types and supply type strings in one
 * reply. Unlike InStockPackInfo, it carries no depot list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class OutStockPackInfo
    {
        [DataMember]
        public OutStockInfo OutStockInfo { get; set; }
        [DataMember]
        public IEnumerable<OutStockDtlInfo> OutStockDtlInfoList { get; set; }
        [DataMember]
        public IEnumerable<StockTypeInfo> StockTypeInfoList { get; set; }
        [DataMember]
        public string[] SupplyTypes { get; set; }
    }
}
