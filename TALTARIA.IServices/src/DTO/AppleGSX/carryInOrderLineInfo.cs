/*
 * Describes one order line of a carry-in repair: the part, its comptia group, code and modifier,
 * damage and coverage flags, the diagnostic code, a replacement serial or IMEI, and the pricing
 * option.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class carryInOrderLineInfo
    {
        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string comptiaGroup { get; set; }

        [DataMember]
        public string comptiaCode { get; set; }

        [DataMember]
        public string comptiaModifier { get; set; }

        /// <summary>
        /// Flags such as abused, coveredByACPlus, returnableDamage and consignmentFalg are strings
        /// rather than bools, so this type does not fix their accepted values.
        /// </summary>
        [DataMember]
        public string abused { get; set; }

        [DataMember]
        public string coveredByACPlus { get; set; }

        [DataMember]
        public string returnableDamage { get; set; }

        [DataMember]
        public string diagnosticCode { get; set; }

        [DataMember]
        public string consignmentFalg { get; set; }

        /// <summary>
        /// actualPartUsed and the replacement numbers sit beside partNumber as separate strings,
        /// and nothing here links them.
        /// </summary>
        [DataMember]
        public string actualPartUsed { get; set; }

        [DataMember]
        public string replacementSerialNumber { get; set; }

        [DataMember]
        public string replacementIMEINumber { get; set; }

        [DataMember]
        public string pricingOption { get; set; }
    }
}
