/*
 * Bundles one NodeDealerInfo with a collection of NodeInfo records into a single data-contract
 * package for service calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// NodeInfos is an enumerable that may be left null.
    /// </summary>
    [DataContract]
    [Serializable]
    public class NodeDealerPackInfo
    {
        /// <summary>
        /// 供应商
        /// </summary>
        [DataMember]
        public NodeDealerInfo NodeDealerInfo { get; set; }

        /// <summary>
        /// 所有供应商
        /// </summary>
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }
    }
}
