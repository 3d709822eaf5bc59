/*
 * Holds one priced extra item attached to an acceptance through AcceptID, with a name and a
 * decimal price.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class ValueAddedItemInfo
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public string ItemName
        {
            get;
            set;
        }

        /// <summary>
        /// Decimal keeps amounts such as 0.10 exact.
        /// </summary>
        [DataMember]
        public decimal ItemPrice
        {
            get;
            set;
        }

        [DataMember]
        public int AcceptID
        {
            get;
            set;
        }
    }
}
