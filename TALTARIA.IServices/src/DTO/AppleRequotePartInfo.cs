/*
 * Holds one part line of a requote: description, number, type, and two decimal amounts. The price
 * and the tax are stored as separate values, and nothing here adds them together.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AppleRequotePartInfo
    {

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public string partDescription
        {
            get;
            set;
        }

        [DataMember]
        public string partNumber
        {
            get;
            set;
        }

        [DataMember]
        public string partType
        {
            get;
            set;
        }

        /// <summary>
        /// Decimal keeps exact cents, so 19.99 stays 19.99 with no floating-point rounding.
        /// </summary>
        [DataMember]
        public decimal price
        {
            get;
            set;
        }

        [DataMember]
        public decimal tax
        {
            get;
            set;
        }
    }
}
