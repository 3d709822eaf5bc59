/*
 * Carries one uploaded file as a serializable message: its name, a declared size, a serial number
 * and the raw bytes, with FileSize set separately from FileData.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class FileUploadData
    {
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public int FileSize { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public byte[] FileData { get; set; }
    }
}
