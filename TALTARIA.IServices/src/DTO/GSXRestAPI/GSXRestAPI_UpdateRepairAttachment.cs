/*
 * Identifies an attachment in a GSX repair update by its id and type string.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_UpdateRepairAttachment
    {
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string type { get; set; }
    }
}
