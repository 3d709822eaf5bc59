/*
 * Pairs one comptia code with its description; comptiaCodeGroupInfo and comptiaPackInfo both hold
 * lists of it.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class comptiaCodeInfo
    {
        [DataMember]
        public string comptiaCode { get; set; }
        [DataMember]
        public string comptiaDescription { get; set; }
    }
}
