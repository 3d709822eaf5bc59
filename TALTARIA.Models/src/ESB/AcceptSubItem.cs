/*
 * Plain line item of three strings, listed by ESBAcceptComplete.
 */
namespace TALTARIA.Models.ESB
{
    public class AcceptSubItem
    {
        public string id { get; set; }
        public string meid { get; set; }
        public string quantity { get; set; }
        
    }
}
