/*
 * Plain data record that ties an accept ID and a Node to four integer stock IDs; it has no
 * behavior and checks none of its values.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Reports
{
    public class AcceptTransferTrace
    {
        public int ID { get; set; }
        public int AcceptId { get; set; }
        public Node Node { get; set; }
        public int FromOutStockId { get; set; }
        public int ToInStockId { get; set; }
        public int ToOutStockId { get; set; }
        public int FromInStockId { get; set; }
    }
}
