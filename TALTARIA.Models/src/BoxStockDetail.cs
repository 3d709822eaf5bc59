/*
 * Plain data holder with an ID, a BoxStockID and an AcceptPhoneID, plus an empty constructor.
 */
namespace TALTARIA.Models
{        
    public class BoxStockDetail
    {
        public int ID { get; set; }
        public int BoxStockID { get; set; }
        public int AcceptPhoneID { get; set; }      


        public BoxStockDetail()
        { 
         
        }
    }
}
