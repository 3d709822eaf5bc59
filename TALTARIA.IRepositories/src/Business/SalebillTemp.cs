/*
 * Holds one sale bill row as plain settable properties: depot names, a product code, IMEI, MSN,
 * and a decimal cost and sale price.
 */
namespace TALTARIA.IRepositories.Business
{
    public class SalebillTemp
    {
        public SalebillTemp()
        {
        }
        public string DepotNames { get; set; }

        public string PCode { get; set; }

        public string IMEI { get; set; }

        public string MSN { get; set; }

        public decimal XCost { get; set; }

        public decimal XSalePrice { get; set; }
    }
}
