using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using Infrastructure.Utils;
using System;
using System.Collections.Generic;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// Test bill with appeal and return-shipping steps; its state moves only through Create and
    /// Approve.
    /// </summary>
    public class KBBTestBill : StateContext
    {

        /// <summary>
        /// The appeal, return and deduction dates are value types and read as DateTime.MinValue
        /// until set.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 仓库（单据所属分/网点）
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 受理网点
        /// </summary>
        public Node AcceptNode { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// GNumber
        /// </summary>
        public string GNumber { get; set; }

        /// <summary>
        /// 是否需要申请复议
        /// </summary>
        public bool BeAppeal { get; set; }

        /// <summary>
        /// 申请复议理由
        /// </summary>
        public string AppealReason { get; set; }

        /// <summary>
        /// 安派修复议结果
        /// </summary>
        public bool AppealResult { get; set; }

        /// <summary>
        /// 安派修复议答复
        /// </summary>
        public string AppealReply { get; set; }

        /// <summary>
        /// 申请复议操作员
        /// </summary>
        public string AppealOperator { get; set; }

        /// <summary>
        /// 答复申请复议时间
        /// </summary>
        public DateTime AppealReplyTime { get; set; }

        /// <summary>
        /// 申请复议时间
        /// </summary>
        public DateTime AppealTime { get; set; }

        /// <summary>
        /// 是否需要将机器返库
        /// </summary>
        public bool BeReturnShipping { get; set; }

        /// <summary>
        /// 机器返库的物流单号
        /// </summary>
        public string ReturnShippingNum { get; set; }

        /// <summary>
        /// 机器返库发货时间
        /// </summary>
        public DateTime ReturnShippingTime { get; set; }

        /// <summary>
        /// 是否在GSX 里做关单时扣减
        /// </summary>
        public bool BeGSXDeduction { get; set; }

        /// <summary>
        /// GSX 里面填写的 扣减总金额
        /// </summary>
        public decimal GSXDeductionTotal { get; set; }

        /// <summary>
        /// 录单日期时间
        /// </summary>
        public DateTime FillGSXTime { get; set; }

        /// <summary>
        /// 检测结果
        /// </summary>
        public bool TestResult { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime FilleTime { get; set; }

        /// <summary>
        /// 检测人
        /// </summary>
        public string TestOperator { get; set; }

        /// <summary>
        /// 检测时间
        /// </summary>
        public DateTime TestTime { get; set; }

        /// <summary>
        /// 文件1
        /// </summary>
        public string File1 { get; set; }

        /// <summary>
        /// File1 to File6 are six fixed slots for attachment names; an empty slot is null or empty.
        /// </summary>
        public string File2 { get; set; }

        public string File3 { get; set; }

        public string File4 { get; set; }

        public string File5 { get; set; }

        public string File6 { get; set; }
        
        /// <summary>
        /// Detail lines start as an empty list, so a new bill has no test items until some are
        /// added.
        /// </summary>
        private IList<KBBTestBillDtl> _KBBTestBillDtlList = new List<KBBTestBillDtl>();

        /// <summary>
        /// KBB检测单子表
        /// </summary>
        public IList<KBBTestBillDtl> KBBTestBillDtlList
        {
            get { return _KBBTestBillDtlList; }
            // Each detail should point back to this bill through KBBTestBill when it is added.
            set { _KBBTestBillDtlList = value; }
        }
        
        /// <summary>
        /// Always resets to the wait-test state before Create, whatever state the bill held before.
        /// </summary>
        public void Create()
        {
            // The state is set first, then the cast to KBBTestBillState; a state of another type
            // makes the cast null and the call throws.
            CurrentState = new KBBTestBillWaitTestState();
            ((CurrentState as KBBTestBillState)).Create();
        }

        /// <summary>
        /// The stored state is turned back into a state object before Approve, so the transition
        /// starts from the state the bill is really in.
        /// </summary>
        public void Approve()
        {
            // If ParseState returns a type other than KBBTestBillState, the cast gives null and
            // Approve throws NullReferenceException.
            CurrentState = StateHelper.ParseState(CurrentState);
            ((CurrentState as KBBTestBillState)).Approve();
        }
    }
}
