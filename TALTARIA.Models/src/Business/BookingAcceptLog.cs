using System;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One error recorded for a booking intake, found by the repair serial number and the update
    /// time.
    /// </summary>
    public class BookingAcceptLog
    {
        /// <summary>
        /// The same serial number can have many rows, one for each failed attempt.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 维修序列号
        /// </summary>
        public string RepairSerialNo { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        
    }
}
