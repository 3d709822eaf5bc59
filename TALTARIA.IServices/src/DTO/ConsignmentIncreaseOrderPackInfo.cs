/*
 * Pairs one consignment increase order header with its detail lines, so they cross the service
 * boundary together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class ConsignmentIncreaseOrderPackInfo
    {
        [DataMember]
        public ConsignmentIncreaseOrderInfo ConsignmentIncreaseOrderInfo { get; set; }
        [DataMember]
        public IEnumerable<ConsignmentIncreaseOrderDtlInfo> ConsignmentIncreaseOrderDtlInfos { get; set; }
    }
}
