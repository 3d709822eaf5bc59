/*
 * Line item holding only a meid string; ESBBeiPin lists these.
 */
namespace TALTARIA.Models.ESB
{
    public class BeiPinSubItem
    {
        public string meid { get; set; }
    }
}
