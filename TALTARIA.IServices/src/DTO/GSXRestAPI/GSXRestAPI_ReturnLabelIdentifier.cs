/*
 * Identifies one return label by five strings, each matching the same-named member of
 * GSXRestAPI_PartsPendingInfo, so a pending return record can fill it directly.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_ReturnLabelIdentifier
    {
        [DataMember]
        public string returnOrderNumber{ get; set; }

        [DataMember]
        public string sequenceNumber{ get; set; }

        [DataMember]
        public string repairId{ get; set; }

        [DataMember]
        public string returnType{ get; set; }

        [DataMember]
        public string shipTo{ get; set; }
    }
}
