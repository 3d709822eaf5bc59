/*
 * Bundles one group record with its node records and node map records, so a client receives all
 * three in one serialized reply.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class GroupsPackInfo
    {
        [DataMember]
        public GroupsInfo GroupsInfo { get; set; }
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }
        [DataMember]
        public IEnumerable<KingdeeNodeMapInfo> KingdeeNodeMapInfos { get; set; }
    }
}
