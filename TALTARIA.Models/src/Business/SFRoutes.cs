using System;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One courier route event for a waybill; a single mailNo has many rows, each with its own
    /// acceptTime.
    /// </summary>
    public class SFRoutes
    {

        /// <summary>
        /// AcceptID is a plain int, not a reference; 0 means not linked to any intake.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 受理ID
        /// </summary>
        public int AcceptID { get; set; }

        /// <summary>
        /// 顺丰运单号
        /// </summary>
        public string mailNo { get; set; }

        /// <summary>
        /// 操作地点
        /// </summary>
        public string acceptAddress { get; set; }

        /// <summary>
        /// 运单一级状态码
        /// </summary>
        public string firstStatusCode { get; set; }

        /// <summary>
        /// 运单二级状态名称
        /// </summary>
        public string secondaryStatusName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime acceptTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 操作码
        /// </summary>
        public string opCode { get; set; }

        /// <summary>
        /// 运单二级状态码
        /// </summary>
        public string secondaryStatusCode { get; set; }

        /// <summary>
        /// 运单一级状态名称
        /// </summary>
        public string firstStatusName { get; set; }
    }
}
