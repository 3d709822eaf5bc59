/*
 * Wraps a single strategy string in availableRepairStrategy1, and no other strategy is held.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class availableRepairStrategies
    {
        [DataMember]
        public string availableRepairStrategy1 { get; set; }
    }
}
