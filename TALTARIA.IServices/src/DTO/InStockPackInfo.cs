/*
 * Bundles one inbound header and its detail lines with stock type, depot and supply type lookup
 * lists, all sent in one serialized reply.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class InStockPackInfo
    {
        [DataMember]
        public InStockInfo InStockInfo { get; set; }
        [DataMember]
        public IEnumerable<InStockDtlInfo> InStockDtlInfoList { get; set; }
        [DataMember]
        public IEnumerable<StockTypeInfo> StockTypeInfoList { get; set; }
        [DataMember]
        public IEnumerable<DepotInfo> DepotInfoList { get; set; }
        [DataMember]
        public string[] SupplyTypes { get; set; }
    }
}
