/*
 * Holds a consignment registration header with its inbound-stock id, delivery number and operator.
 * It owns the list of detail rows, each of which points back to it.
 */
using TALTARIA.Models.BaseData;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 寄售机登记主表
    /// </summary>
    public class ConsignmentIncreaseOrder
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 入库单Instock表的ID
        /// </summary>
        public int InstockId { get; set; }
        /// <summary>
        /// 送货单号：MTO+yyMMdd+4位序列号
        /// </summary>
        public string DeliveryNumber { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperateTime { get; set; }

        /// <summary>
        /// Starts empty, so rows can be added without a null check. The setter replaces the list
        /// and does not set each row's ConsignmentIncreaseOrder.
        /// </summary>
        private IList<ConsignmentIncreaseOrderDtl> _ConsignmentIncreaseOrderDtls = new List<ConsignmentIncreaseOrderDtl>();
        public IList<ConsignmentIncreaseOrderDtl> ConsignmentIncreaseOrderDtls
        {
            get { return _ConsignmentIncreaseOrderDtls; }
            set { _ConsignmentIncreaseOrderDtls = value; }
        }
    }
}
