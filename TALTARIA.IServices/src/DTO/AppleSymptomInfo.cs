/*
 * Holds one symptom entry with its ID, device type, EEE code, symptom code and description;
 * AppleSymptomPackInfo pairs it with its issues.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleSymptomInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string DeviceType { get; set; }

        [DataMember]
        public string EEECode { get; set; }

        [DataMember]
        public string SymptomCode { get; set; }

        [DataMember]
        public string SymptomDesc { get; set; }
    }
}
