/*
 * Holds one goods line of an order: barcode, quantity, price, brand, product name, size, good_sn,
 * po_no and cooperation_no.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class WeiPinOrderGoodsInfo
    {

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the ID of the WeiPinOrderInfo this line belongs to.
        /// </summary>
        [DataMember]
        public int WeiPinOrderID
        {
            get;
            set;
        }

        [DataMember]
        public string barcode
        {
            get;
            set;
        }

        /// <summary>
        /// quantity is an int and price is a decimal. No product of the two is stored here.
        /// </summary>
        [DataMember]
        public int quantity
        {
            get;
            set;
        }

        [DataMember]
        public decimal price
        {
            get;
            set;
        }

        [DataMember]
        public string brand_name
        {
            get;
            set;
        }

        [DataMember]
        public string product_name
        {
            get;
            set;
        }

        [DataMember]
        public string good_size
        {
            get;
            set;
        }

        [DataMember]
        public string good_sn
        {
            get;
            set;
        }

        [DataMember]
        public string po_no
        {
            get;
            set;
        }

        [DataMember]
        public string cooperation_no
        {
            get;
            set;
        }
    }
}
