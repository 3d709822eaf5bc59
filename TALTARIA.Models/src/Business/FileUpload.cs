/*
 * Attachment record for a serial number at a node, holding up to six file values in the fixed
 * slots File1 to File6, with no list or count.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;

namespace TALTARIA.Models.Business
{
    public class FileUpload
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public string SerialNo { get; set; }

        public string File1 { get; set; }
        public string File2 { get; set; }
        public string File3 { get; set; }
        public string File4 { get; set; }
        public string File5 { get; set; }
        public string File6 { get; set; }
    }
}
