using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// Traces one intake through four stock movements in order: out of the sending node, into the
    /// transfer node, out of the transfer node, and into the receiving node. Each movement has a
    /// serial number, an approve time, a sender and a receiver. The times are non-nullable, so a
    /// movement that has not happened yet cannot be told apart by its time alone.
    /// </summary>
    public class AcceptTransferTraceView
    {
        /// <summary>
        /// 受理转运溯源ID
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 受理ID
        /// </summary>
        public int AcceptId { get; private set; }
        /// <summary>
        /// 点部ID
        /// </summary>
        public int NodeId { get; private set; }

        /// <summary>
        /// 发出点部出库单号
        /// </summary>
        public string FromOutstockSerialNo { get; private set; }
        /// <summary>
        /// 发出点部出库时间
        /// </summary>
        public DateTime FromOutstockApproveTime { get; private set; }
        /// <summary>
        /// 发出点部出库人
        /// </summary>
        public string FromOutSenderNames { get; private set; }
        /// <summary>
        /// 发出点部收货人
        /// </summary>
        public string FromOutReceiverNames { get; private set; }

        /// <summary>
        /// 中转点部入库单号
        /// </summary>
        public string ToInstockSerialNo { get; private set; }
        /// <summary>
        /// 中转点部入库时间
        /// </summary>
        public DateTime ToInstockApproveTime { get; private set; }
        /// <summary>
        /// 中转点部入库发出人
        /// </summary>
        public string ToInSenderNames { get; private set; }
        /// <summary>
        /// 中转点部入库收货人
        /// </summary>
        public string ToInReceiverNames { get; private set; }


        /// <summary>
        /// 中转点部出库单号
        /// </summary>
        public string ToOutstockSerialNo { get; private set; }
        /// <summary>
        /// 中转点部出库时间
        /// </summary>
        public DateTime ToOutstockApproveTime { get; private set; }
        /// <summary>
        /// 中转点部出库人
        /// </summary>
        public string ToOutSenderNames { get; private set; }
        /// <summary>
        /// 中转点部出库收货人
        /// </summary>
        public string ToOutReceiverNames { get; private set; }


        /// <summary>
        /// 接收点部入库单号
        /// </summary>
        public string FromInstockSerialno { get; private set; }
        /// <summary>
        /// 接收点部入库时间
        /// </summary>
        public DateTime FromInstockApproveTime { get; private set; }
        /// <summary>
        /// 接收点部入库发出人
        /// </summary>
        public string FromInSenderNames { get; private set; }
        /// <summary>
        /// 接收点部入库收货人
        /// </summary>
        public string FromInReceiverNames { get; private set; }
    }
}
