/*
 * Holds stock movement records as plain property bags with no logic: IncreaseDataClass for
 * delivered and acknowledged items, DecreaseDataClass for shipped items with carrier and tracking
 * data.
 */
namespace TALTARIA.Business
{
    /// <summary>
    /// Every member is a string, quantities and the serialized flag included, so callers must parse
    /// them, and members that are never set stay null.
    /// </summary>
    public class IncreaseDataClass
    {
        public string number { get; set; }
        public string Pnumber { get; set; }
        public string serial { get; set; }
        public string quantityDelivered { get; set; }
        public string quantityAcknowledged { get; set; }
        public string description { get; set; }
        public string deliveredDate { get; set; }
        public string statusCode { get; set; }
        public string statusDescription { get; set; }
        public string serialized { get; set; }
        public string imei { get; set; }
        public string meid { get; set; }
        public string imei2 { get; set; }
    }


    /// <summary>
    /// Here quantities are int and serialized is bool, unlike in IncreaseDataClass, so values
    /// copied across need parsing.
    /// </summary>
    public class DecreaseDataClass
    {
        public string number { get; set; }
        public string Wnumber { get; set; }
        public string serial { get; set; }
        public string description { get; set; }
        public string statusCode { get; set; }
        public string statusDescription { get; set; }
        public string imei { get; set; }
        public string meid { get; set; }
        public string imei2 { get; set; }

        public string trackingNumber { get; set; }
        public string quantityShipped { get; set; }
        public string createdDate { get; set; }
        public string carrierName { get; set; }
        public string carrierCode { get; set; }
        public string shippedDate { get; set; }
        /// <summary>
        /// When unset, this reads false and the ints below read 0, which cannot be told apart from
        /// real values.
        /// </summary>
        public bool serialized { get; set; }

        public int quantitySubmitted { get; set; }
        public int partQuantity { get; set; }
        public int quantityAcknowledged { get; set; }
    }
}
