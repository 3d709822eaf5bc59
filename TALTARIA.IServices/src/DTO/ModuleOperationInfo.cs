/*
 * Pairs a module with an operation, carrying each side's ID and name plus a display name for the
 * operation; every property is a DataMember, so all six travel over DataContract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class ModuleOperationInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int ModuleID { get; set; }

        [DataMember]
        public string ModuleNames { get; set; }

        [DataMember]
        public int OperationID { get; set; }

        [DataMember]
        public string OperationNames { get; set; }

        [DataMember]
        public string OperationDisplayName { get; set; }
    }
}
