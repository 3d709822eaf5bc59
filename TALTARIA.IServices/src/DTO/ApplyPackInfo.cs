/*
 * Bundles an apply header with its detail lines and the node and depot lists used alongside it.
 * DepotInfos and ApproveDepotInfos have the same type but are separate lists, so they can hold
 * different depots.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ApplyPackInfo
    {
        [DataMember]
        public ApplyInfo ApplyInfo { get; set; }

        [DataMember]
        public IEnumerable<ApplyDtlInfo> ApplyDtlInfos { get; set; }

        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }

        [DataMember]
        public IEnumerable<DepotInfo> DepotInfos { get; set; }

        [DataMember]
        public IEnumerable<DepotInfo> ApproveDepotInfos { get; set; }
    }
}
