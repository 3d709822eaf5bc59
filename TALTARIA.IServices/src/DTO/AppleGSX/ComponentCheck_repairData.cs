/*
 * Groups a repair strategy, device identifiers, ship-to and technician with a list of
 * ComponentCheck_orderLine items, all serialized together as one data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class ComponentCheck_repairData
    {
        [DataMember]
        public string repairStrategy { get; set; }
        [DataMember]
        public string serialNumber { get; set; }
        [DataMember]
        public string alternateDeviceId { get; set; }
        [DataMember]
        public string shipTo { get; set; }
        [DataMember]
        public string technicianId { get; set; }
        /// <summary>
        /// A null list is written as nil by DataContractSerializer, not as an empty list.
        /// </summary>
        [DataMember]
        public IList<ComponentCheck_orderLine> orderLines { get; set; }
    }
}
