/*
 * Search criteria for material refunds, all strings: accept serial number, AcceptPressNo, product
 * names and product code.
 */
namespace TALTARIA.Models.Stocks
{
    public class MaterialRefundQueryData
    {
        public string AcceptSerialNo
        {
            get;
            set;
        }

        public string AcceptPressNo
        {
            get;
            set;
        }

        public string ProductNames
        {
            get;
            set;
        }

        public string ProductCode
        {
            get;
            set;
        }
    }
}
