/*
 * Bundles one acceptance record with its process details, materials, value-added items and GSX
 * repair parts, so a single service call can move them together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AcceptPackInfo1
    {
        [DataMember]
        public AcceptInfo AcceptInfo { get; set; }
        /// <summary>
        /// The lists are typed as IEnumerable, so a null member and an empty sequence are different
        /// values on the wire.
        /// </summary>
        [DataMember]
        public IEnumerable<ProcessDetailInfo> ProcessDetailInfos { get; set; }

        [DataMember]
        public IEnumerable<MaterialInfo> MaterialInfos { get; set; }
        [DataMember]
        public IEnumerable<ValueAddedItemInfo> ValueAddedItemInfos { get; set; }
        [DataMember]
        public IEnumerable<GSXRepairPartInfo> GSXRepairPartInfos { get; set; }
    }
}
