/*
 * One detection item and its value for a SalesIMEIStock unit, linked by raw ID.
 */
namespace TALTARIA.Models.Stocks
{
    public class SalesIMEIStockDetect
    {
        public int ID
        {
            get;
            set;
        }

        public int SalesIMEIStockID
        {
            get;
            set;
        }

        public string DetectItem
        {
            get;
            set;
        }

        public string DetectValue
        {
            get;
            set;
        }


        public string Note
        {
            get;
            set;
        }
    }
}
