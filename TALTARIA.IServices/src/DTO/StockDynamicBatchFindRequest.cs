/*
 * Extends FindRequest with node, depot and product id filters, each an int data member.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存动态批次　输入参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockDynamicBatchFindRequest : FindRequest
    {
        /// <summary>
        /// These ints default to 0 when unset.
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }
        [DataMember]
        public int DepotID { get; set; }
        [DataMember]
        public int ProductID { get; set; }
    }
}
