/*
 * Describes attachments for one device: a device_id next to a list of
 * GSXRestAPI_AttachmentUploadaccessAttachments, each giving a file name and a size.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_AttachmentUploadaccessInfo
    {
        [DataMember]
        public string device_id
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_AttachmentUploadaccessAttachments> attachments
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DataContract]
    public class GSXRestAPI_AttachmentUploadaccessAttachments
    {
        /// <summary>
        /// A long, so sizes above int's 2,147,483,647 bytes fit; it reads 0 if not set.
        /// </summary>
        [DataMember]
        public long sizeInBytes
        {
            get;
            set;
        }

        [DataMember]
        public string name
        {
            get;
            set;
        }
    }
}
