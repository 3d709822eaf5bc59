using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One consigned device on an order; OrderNumber is text and is kept apart from the reference
    /// to the owning order.
    /// </summary>
    public class ConsignmentIncreaseOrderDtl
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 物料型号
        /// </summary>
        public string PartNumber { get; set; }
        /// <summary>
        /// 寄售机登记单单号
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 替代机对应的物料号
        /// </summary>
        public string AlternateDeviceId { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Back reference to the owning order, which must be the order whose list holds this line.
        /// </summary>
        public ConsignmentIncreaseOrder ConsignmentIncreaseOrder { get; set; }

    }
}
