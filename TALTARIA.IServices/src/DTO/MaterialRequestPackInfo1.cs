/*
 * Groups four collections (accept records, stock balances, depots and product types) into one
 * serializable package, so a single service call can return them together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class MaterialRequestPackInfo1
    {
        [DataMember]
        public IEnumerable<AcceptInfo> AcceptInfos { get; set; }
        [DataMember]
        public IEnumerable<StockBalanceInfo> StockBalanceInfos { get; set; }
        [DataMember]
        public IEnumerable<DepotInfo> DepotInfos { get; set; }
        [DataMember]
        public IEnumerable<ProductTypeInfo> ProductTypeInfos { get; set; }
    }
}
