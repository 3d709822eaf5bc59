/*
 * Upload result for an ESB node, where ESBNodeESBNodeID and ESBNodeOrganization mirror
 * ESBNodeInfo's ESBNodeID and Organization strings, plus time, flag and error.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    [Serializable]
    [DataContract]
    public class ESBNodeUploadInfo
    {
        [DataMember]
        public String ESBNodeESBNodeID { get; set; }
        [DataMember]
        public String ESBNodeOrganization { get; set; }
        [DataMember]
        public DateTime UploadTime { get; set; }
        [DataMember]
        public Boolean ResponseType { get; set; }
        [DataMember]
        public String ErrorMessage { get; set; }
    }
}
