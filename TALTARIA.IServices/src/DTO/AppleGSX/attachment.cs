/*
 * Carries one file as a name and its raw bytes, both of which are null until set.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class attachment
    {
        [DataMember]
        public string fileName { get; set; }

        [DataMember]
        public byte[] fileData { get; set; }
    }
}
