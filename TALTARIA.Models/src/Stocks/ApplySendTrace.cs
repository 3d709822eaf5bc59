/*
 * Trace record for one shipment of an application: sending node, out-stock number, freight number,
 * receiving node ID, in-stock number, times and quantity.
 */
using System;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 申请发送跟踪记录
    /// </summary>
    public class ApplySendTrace
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 出库营业网点
        /// </summary>
        public BaseData.Node SendNode
        {
            get;
            set;
        }

        /// <summary>
        /// 申请跟踪记录
        /// </summary>
        public Business.ApplyRemoveTracker ApplyRemoveTracker
        {
            // Links the shipment back to the application's tracker object.
            get;
            set;
        }

        /// <summary>
        /// 出库单
        /// </summary>
        public string OutSerialNo
        {
            get;
            set;
        }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string FreightNo
        {
            get;
            set;
        }


        /// <summary>
        /// 出库日期时间
        /// </summary>
        public DateTime SendDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 入库营业网点
        /// </summary>
        public int ReceiveNodeID
        {
            // Unlike SendNode, this is a raw node ID, so no Node object comes with it.
            get;
            set;
        }

        /// <summary>
        /// 入库单
        /// </summary>
        public string InSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 入库日期时间
        /// </summary>
        public DateTime ReceiveDateTime
        {
            // Non-nullable, so a shipment that has not been received yet holds DateTime.MinValue
            // unless something sets it.
            get;
            set;
        }

        //数量
        public int Quantity
        {
            // Count shipped in this trace; nothing here checks it against the application.
            get;
            set;
        }
    }
}
