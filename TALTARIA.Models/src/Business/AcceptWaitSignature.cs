/*
 * Records an accept that is waiting for a signature. It links to the accept and the node by plain
 * integer ids rather than object references, and keeps the serial number, the signature type code
 * and the employee.
 */
using TALTARIA.Models.BaseData;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    public class AcceptWaitSignature
    {
        
        public int ID { get; set; }

        /// <summary>
        /// '受理的ID',
        /// </summary>
        public int AcceptId { get; set; }

        /// <summary>
        /// 'Node_Id',
        /// </summary>
        public int NodeId { get; set; }

        /// <summary>
        /// '序列号',
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// '签名类型，行货(IW) ,港版(HK),港行(CSL),美版(US),iPad(IPAD),欧版(CE),签名已保存(ADD)'
        /// </summary>
        public string SignatureType { get; set; }

        public string Employee { get; set; }
        
    }
}
