using System;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 接修单发送跟踪记录
    /// </summary>
    public class AcceptSendTrace
    {
        /// <summary>
        /// Tracks one repair order's transfer from a sending node to a receiving node. The In
        /// fields are filled when the order is received.
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 接修单ID
        /// </summary>
        public int AcceptId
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
        /// 出库单
        /// </summary>
        public string OutSerialNo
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
        public BaseData.Node ReceiveNode
        {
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
            get;
            set;
        }
    }
}
