/*
 * Packs a depot transfer header with its detail lines, the out-depot and in-depot lists, and the
 * transfer type names for one round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 调拨包信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class ChangeDepotPackInfo
    {
        [DataMember]
        public ChangeDepotInfo ChangeDepotInfo { get; set; }
        [DataMember]
        public IEnumerable<ChangeDepotDtlInfo> ChangeDepotDtlInfos { get; set; }
        [DataMember]
        public IEnumerable<DepotInfo> OutDepotInfos { get; set; }
        [DataMember]
        public IEnumerable<DepotInfo> IntDepotInfos { get; set; }
        /// <summary>
        /// A plain string array, unlike the IEnumerable members beside it, so it holds a fixed set
        /// of names.
        /// </summary>
        [DataMember]
        public string[] ChangeDepotTypes { get; set; }

    }
}
