using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using Infrastructure.Utils;
using System;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// Trade-in and recycling bill; its state moves through Create, Approve and Cancel.
    /// </summary>
    public class RecyclingBill : StateContext
    {

        /// <summary>
        /// The approve and terminate dates read as DateTime.MinValue until those steps happen.
        /// </summary>
        public int ID { get; set; }
        
        /// <summary>
        /// 仓库（单据所属分/网点）
        /// </summary>
        public Node Node { get; set; }
        
        /// <summary>
        /// 机器序列号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 制表人
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 终止人或撤消人
        /// </summary>
        public string Terminater { get; set; }

        /// <summary>
        /// 终止时间或撤消时间
        /// </summary>
        public DateTime TerminateTime { get; set; }

        /// <summary>
        /// 销售员
        /// </summary>
        public string Salesman { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string Customer { get; set; }

        /// <summary>
        /// 客户手机号
        /// </summary>
        public string CustomerTel { get; set; }

        /// <summary>
        /// 是否以旧换新
        /// </summary>
        public bool BeRenew { get; set; }

        /// <summary>
        /// 是否出售新机
        /// </summary>
        public bool BeSaleNew { get; set; }

        /// <summary>
        /// 是否回收旧机
        /// </summary>
        public bool BeOldRecycling { get; set; }

        /// <summary>
        /// 新机商品描述
        /// </summary>
        public string NewPhoneDes { get; set; }

        /// <summary>
        /// 新机进货价
        /// </summary>
        public decimal NewPhonePurchasePrice { get; set; }

        /// <summary>
        /// 新机销售价
        /// </summary>
        public decimal NewPhoneSellingPrice { get; set; }

        /// <summary>
        /// 旧机商品描述
        /// </summary>
        public string OldPhoneDes { get; set; }

        /// <summary>
        /// 旧机进货价
        /// </summary>
        public decimal OldPhonePurchasePrice { get; set; }

        /// <summary>
        /// 旧机销售价
        /// </summary>
        public decimal OldPhoneSellingPrice { get; set; }

        /// <summary>
        /// 单据总额（正数表示支出，负数表示收入）
        /// </summary>
        public decimal RecyclingTotal { get; set; }

        /// <summary>
        /// 以旧换新的收购方
        /// </summary>
        public string PurchaserName { get; set; }

        /// <summary>
        /// 以旧换新的出售方
        /// </summary>
        public string SellerName { get; set; }

        /// <summary>
        /// 对应的应收编号
        /// </summary>
        public string AR_receivableNum { get; set; }

        /// <summary>
        /// Always starts from the start state, so calling Create again drops any earlier state.
        /// </summary>
        public void Create()
        {
            // The new state is stored before Create runs, so the Create step works on the state
            // this bill holds.
            CurrentState = new RecyclingBillStartState();
            ((CurrentState as RecyclingBillState)).Create();
        }

        /// <summary>
        /// Rebuilds the stored state first; Approve then runs on the state the bill is really in,
        /// not the one it started in.
        /// </summary>
        public void Approve()
        {
            // A parsed state that is not a RecyclingBillState makes the cast null, and the
            // following call throws.
            CurrentState = StateHelper.ParseState(CurrentState);
            ((CurrentState as RecyclingBillState)).Approve();
        }

        /// <summary>
        /// Cancel follows the same rebuild-then-call order as Approve; any check on whether
        /// cancelling is allowed is left to the state.
        /// </summary>
        public void Cancel()
        {
            // The sign of RecyclingTotal follows its rule: a positive value is money paid out, a
            // negative value is money taken in.
            CurrentState = StateHelper.ParseState(CurrentState);
            ((CurrentState as RecyclingBillState)).Cancel();
        }
    }
}
