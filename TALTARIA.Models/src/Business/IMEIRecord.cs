/*
 * Holds one IMEI registration for an accept order. It records the registering person, the recorded
 * IMEI, a text status, a repair order number, and separate fill and approval stamps, with Node and
 * Brand linking it to base data.
 */
using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    public class IMEIRecord
    {
        public int ID { get; set; }
        /// <summary>
        /// Kept next to SerialNo. Nothing in this class ties the two together, so whoever writes a
        /// record sets both.
        /// </summary>
        public int AcceptID { get; set; }
        /// <summary>
        /// 受理单
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        public string RecordName { get; set; }
        /// <summary>
        /// 登记电话
        /// </summary>
        public string RecordPhone { get; set; }
        public string RecordIMEI { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Proess { get; set; }
        /// <summary>
        /// 返修单号
        /// </summary>
        public string FreigSerialNo { get; set; }
        public string FillName { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime FillTime { get; set; }
        public string FillRemark { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string ApproveName { get; set; }
        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime ApproveTime { get; set; }
        public string ApproveNote { get; set; }

        public Node Node { get; set; }
        public Brand Brand { get; set; }

    }

  
}
