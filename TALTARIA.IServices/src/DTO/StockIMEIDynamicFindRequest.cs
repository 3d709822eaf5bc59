/*
 * Extends FindRequest with a StockID filter for IMEI stock-movement queries.
 */
namespace TALTARIA.IServices.DTO
{
    public class StockIMEIDynamicFindRequest : FindRequest
    {
        public int StockID { get; set; }
    }
}
