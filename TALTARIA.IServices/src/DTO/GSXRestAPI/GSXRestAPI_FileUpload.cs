/*
 * Holds the attachments returned after a file upload. Each one has upload and download locations,
 * a name, description, type, id and upload date. Every value, including the date, is kept as a
 * string with no parsing or validation here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_FileAttachmentResponseInfo
    {
        [DataMember]
        public IList<GSXRestAPI_Attachment> attachments { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_Attachment
    {
        [DataMember]
        public string uploadUrl { get; set; }
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string downloadUrl { get; set; }
        [DataMember]
        public string dateUploaded { get; set; }
        [DataMember]
        public string description { get; set; }
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string type { get; set; }
    }
}
