/*
 * Holds one detail row of an AcceptCancellation: a press number and remark linked to its parent.
 */
using TALTARIA.Models;


namespace TALTARIA.Models.Business
{
    public class AcceptCancellationDtl
    {
        public int ID { get; set; }
        public string PressNo { get; set; }
        public string Remark { get; set; }
        public AcceptCancellation AcceptCancellation { get; set; }        
    }

}
