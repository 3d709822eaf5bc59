using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// Read-only view of one intake form with its assembly, assignment, scrap and cancellation
    /// documents. The ID and DateTime fields here are plain value types and cannot hold null. A
    /// form with no scrap or cancellation therefore shows default values, such as zero, rather than
    /// an empty field. Check the related serial number before trusting those IDs and times.
    /// </summary>
    public class AcceptSerialNoView
    {
        /// <summary>
        /// 受理单ID
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 点部ID
        /// </summary>
        public int NodeID { get; private set; }
        /// <summary>
        /// 点部
        /// </summary>
        public string NodeNames { get; private set; }
        /// <summary>
        /// 压机号
        /// </summary>
        public string PressNo { get; private set; }
        /// <summary>
        /// 受理单状态
        /// </summary>
        public string Progress { get; private set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int AcceptID { get; private set; }
        /// <summary>
        /// 客户单据号
        /// </summary>
        public string AcceptSerialNo { get; private set; }
        /// <summary>
        /// 客户受理状态
        /// </summary>
        public string AcceptCurrentStateProgress { get; private set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string AcceptHolder { get; private set; }
        /// <summary>
        /// 经办人ID
        /// </summary>
        public int EmployeeID { get; private set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string EmployeeDisplayName { get; private set; }
        /// <summary>
        /// 组装申请单ID
        /// </summary>
        public int WorkSerialNoProduceID { get; private set; }
        /// <summary>
        /// 组装申请单号
        /// </summary>
        public string WorkSerialNoProduceSerialNo { get; private set; }
        /// <summary>
        /// 工单分配单ID
        /// </summary>
        public int WorkSerialNoAssignID { get; private set; }
        /// <summary>
        /// 工单分配单号
        /// </summary>
        public string WorkSerialNoAssignSerialNo { get; private set; }
        /// <summary>
        /// 报废单ID
        /// </summary>
        public int AcceptScrapID { get; private set; }
        /// <summary>
        /// 报废单
        /// </summary>
        public string AcceptScrapSerialNo { get; private set; }
        /// <summary>
        /// 报废人
        /// </summary>
        public string AcceptScrapApprover { get; private set; }
        /// <summary>
        /// 报废审核时间（报废时间）
        /// </summary>
        public DateTime AcceptScrapApproveTime { get; private set; }
        /// <summary>
        /// 报废原因
        /// </summary>
        public string AcceptScrapRemark { get; private set; }
        /// <summary>
        /// 撤销单ID
        /// </summary>
        public int AcceptCancellationID { get; private set; }
        /// <summary>
        /// 撤销单
        /// </summary>
        public string AcceptCancellationSerialNo { get; private set; }
        /// <summary>
        /// 撤销审核人
        /// </summary>
        public string AcceptCancellationApprover { get; private set; }
        /// <summary>
        /// 撤销审核时间
        /// </summary>
        public DateTime AcceptCancellationApproveTime { get; private set; }
        /// <summary>
        /// 撤销备注
        /// </summary>
        public string AcceptCancellationRemark { get; private set; }
        /// <summary>
        /// 手机是否交货
        /// </summary>
        public Boolean BeHandIn { get; private set; }
        /// <summary>
        /// 撤销类型
        /// </summary>
        public string CancellationType { get; private set; }
    }
}
