/*
 * Plain string-only line item that ESBBeiJi collects in BeiJiSubItemList.
 */
namespace TALTARIA.Models.ESB
{
    public class BeiJiSubItem
    {
        public string meid { get; set; }
        public string equity { get; set; }
        public string isGood { get; set; }
        public string inOutKind { get; set; }
    }
}
