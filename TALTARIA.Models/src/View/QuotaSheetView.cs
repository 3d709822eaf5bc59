using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// Credit quota record for one dealer under one admin node for a single QuotaMonth. QuotaMonth
    /// is a string, so ordering and filtering by month depend on its text format. All money fields
    /// are decimal to avoid rounding drift. This type does not compute any relation between
    /// InitialMoney, TotalRecharge, TotalRevert, TotalBuyOut, UseQuota and CreditQuota; each holds
    /// whatever the source row supplies.
    /// </summary>
    public class QuotaSheetView
    {
        public int ID { get; private set; }
        /// <summary>
        /// 授信单单号
        /// </summary>
        public string SerialNo { get; private set; }
        /// <summary>
        /// 管理点部ID
        /// </summary>
        public int AdminID { get; private set; }
        /// <summary>
        /// 管理点部
        /// </summary>
        public string AdminName { get; private set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int DealerID { get; private set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string DealerName { get; private set; }
        /// <summary>
        /// 配额月份
        /// </summary>
        public string QuotaMonth { get; private set; }
        /// <summary>
        /// 系数
        /// </summary>
        public Decimal Coefficient { get; private set; }
        /// <summary>
        /// 配额总金额
        /// </summary>
        public Decimal Money { get; private set; }
        /// <summary>
        /// -未知
        /// </summary>
        public Decimal MakeMoney { get; private set; }
        /// <summary>
        /// -未知
        /// </summary>
        public Decimal CurrentWLKK { get; private set; }
        /// <summary>
        /// -未知
        /// </summary>
        public Decimal CashQuota { get; private set; }
        /// <summary>
        /// 初始额度
        /// </summary>
        public Decimal InitialMoney { get; private set; }
        /// <summary>
        /// 已充值
        /// </summary>
        public Decimal TotalRecharge { get; private set; }
        /// <summary>
        /// 已回款
        /// </summary>
        public Decimal TotalRevert { get; private set; }
        /// <summary>
        /// 已欠款
        /// </summary>
        public Decimal TotalBuyOut { get; private set; }
        /// <summary>
        /// 已用额度
        /// </summary>
        public Decimal UseQuota { get; private set; }
        /// <summary>
        /// 信用额度
        /// </summary>
        public Decimal CreditQuota { get; private set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string State { get; private set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime Updatetime { get; private set; }
        /// <summary>
        /// 授信人
        /// </summary>
        public string Creater { get; private set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; private set; }
    }
}
