using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存串码查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockIMEIFindRequest : FindRequest
    {
        
        /// <summary>
        /// 库存表ID
        /// </summary>
        [DataMember]
        public int StockID { get; set; }

        /// <summary>
        /// 节点ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        public int DepotID { get; set; }
    }
}
