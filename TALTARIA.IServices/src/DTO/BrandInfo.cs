/*
 * Describes one brand as an ID, a name, a flag that can disable accepting it, and who last updated
 * it and when.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class BrandInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Names { get; set; }

        [DataMember]
        public bool DisableAccept { get; set; }

        [DataMember]
        public string UpdateUser { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
