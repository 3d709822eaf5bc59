/*
 * Holds the Status and Error texts that VoucherXMLSupport.getResult reads from a reply.
 */
namespace TALTARIA.Models.K3_Interface
{
    public class CreateVoucherResult
    {
        public string Status { get; set; }
        public string Error { get; set; }
    }
}
