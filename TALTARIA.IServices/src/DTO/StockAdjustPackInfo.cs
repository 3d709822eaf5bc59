/*
 * Bundles one stock adjustment record and its detail lines with lists of nodes, employees and
 * depots and an array of adjustment type strings, so one serialized reply holds the record and its
 * lookup data. Each member stays null if left unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class StockAdjustPackInfo
    {
        [DataMember]
        public StockAdjustInfo StockAdjustInfo { get; set; }
        [DataMember]
        public IEnumerable<StockAdjustDtlInfo> StockAdjustDtlInfos { get; set; }
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }
        [DataMember]
        public IEnumerable<EmployeeInfo> EmployeeInfos { get; set; }
        [DataMember]
        public IEnumerable<DepotInfo> DepotInfos { get; set; }
        [DataMember]
        public string[] AdjustTypes { get; set; }
    }
}
