/*
 * Carries one order line, a part number paired with a symptom code, as a data contract of two
 * strings.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class ComponentCheck_orderLine
    {
        [DataMember]
        public string partNumber { get; set; }
        [DataMember]
        public string symptomCode { get; set; }
    }
}
