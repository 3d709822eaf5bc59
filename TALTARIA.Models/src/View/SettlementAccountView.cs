using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// Settlement balance of one account at a node. The account fields are publicly settable. The
    /// three name fields only have private setters and come from the source row. CurrentBalance is
    /// decimal to avoid rounding. FreezeTime is non-nullable, so an account that was never frozen
    /// still carries a default time.
    /// </summary>
    public class SettlementAccountView
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 点部ID
        /// </summary>
        public int NodeID { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string AccountType { get; set; }
        /// <summary>
        /// 结算公司ID
        /// </summary>
        public int AccountID { get; set; }
        /// <summary>
        /// 启用时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 当前余额
        /// </summary>
        public decimal CurrentBalance { get; set; }
        /// <summary>
        /// 冻结状态
        /// </summary>
        public Boolean IsFreeze { get; set; }
        /// <summary>
        /// 冻结操作员
        /// </summary>
        public string FreezeOperator { get; set; }
        /// <summary>
        /// 冻结时间
        /// </summary>
        public DateTime FreezeTime { get; set; }
        /// <summary>
        /// 冻结原因
        /// </summary>
        public string FreezeRemark { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 点部
        /// </summary>
        public string NodeNames { get; private set; }
        /// <summary>
        /// 往来帐目名称
        /// </summary>
        public string AccountName { get; private set; }
        /// <summary>
        /// 结算公司
        /// </summary>
        public string SettlementNames { get; private set; }
    }
}
