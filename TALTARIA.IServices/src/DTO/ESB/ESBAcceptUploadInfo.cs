/*
 * Serializable data contract for one accept upload row, carrying K9AcceptID and AcceptSerialNo,
 * node name and location fields, the accepter, the upload time, and a response flag with error
 * text.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    [Serializable]
    [DataContract]
    public class ESBAcceptUploadInfo
    {
        [DataMember]
        public Int32 ID { get; set; }
        [DataMember]
        public Int32 K9AcceptID { get; set; }
        /// <summary>
        /// A Boolean flag; DataMember is optional by default, so a missing value deserializes to
        /// false.
        /// </summary>
        [DataMember]
        public Boolean ResponseType { get; set; }
        [DataMember]
        public String UploadType { get; set; }
        [DataMember]
        public DateTime UploadTime { get; set; }
        [DataMember]
        public String ErrorMessage { get; set; }
        [DataMember]
        public String AcceptSerialNo { get; set; }
        [DataMember]
        public String NodeNames { get; set; }
        [DataMember]
        public String NodeProvince { get; set; }
        [DataMember]
        public String NodeCity { get; set; }
        [DataMember]
        public String NodeArea { get; set; }
        [DataMember]
        public String AcceptAccepter { get; set; }
    }
}
