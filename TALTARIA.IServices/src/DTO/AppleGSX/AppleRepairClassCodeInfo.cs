/*
 * Carries one repair class code entry, tying a product name and code, EEE code and damage type to
 * a RepairClassCode. It also holds a description and the user and time of the last update.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AppleRepairClassCodeInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string EEECode { get; set; }

        [DataMember]
        public string DamageType { get; set; }

        [DataMember]
        public string RepairClassCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string UpdateUser { get; set; }

        /// <summary>
        /// UpdateTime is a non-nullable DateTime, so when it is never set it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
