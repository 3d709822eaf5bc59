/*
 * Holds a quota sheet for a dealer node and month, with its amounts, and owns detail rows. Each
 * row is a typed money movement that points back to the sheet. No code here applies the rows to
 * the amounts, so Money, Cashquota and Creditquota change only when callers write them.
 */
using TALTARIA.Models.BaseData;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 额度表
    /// </summary>
    public class Quotasheet
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 额度单号
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// AdminNode and DealerNode are separate Node references, and no rule here relates them.
        /// </summary>
        public Node AdminNode { get; set; }
        public Node DealerNode { get; set; }
        /// <summary>
        /// 额度月份("yyyyMM")
        /// </summary>
        public string Quotamonth { get; set; }
        /// <summary>
        /// 额度金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// Cashquota and Creditquota are stored beside Money, and nothing here requires them to add
        /// up to it.
        /// </summary>
        public decimal Cashquota { get; set; }
        public decimal Creditquota { get; set; }
        /// <summary>
        /// 信用待付款占比
        /// </summary>
        public decimal Coefficient { get; set; }
        /// <summary>
        /// State is free text, so its values are whatever callers store.
        /// </summary>
        public string State { get; set; }
        public DateTime Updatetime { get; set; }
        public string Creater { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// Starts empty. The setter swaps the whole list without updating each row's Quotasheet
        /// back-reference.
        /// </summary>
        private IList<Quotasheetdtl> _Quotasheetdtl = new List<Quotasheetdtl>();
        public IList<Quotasheetdtl> Quotasheetdtl
        {
            get { return _Quotasheetdtl; }
            set { _Quotasheetdtl = value; }
        }
    }

    /// <summary>
    /// 额度明细
    /// </summary>
    public class Quotasheetdtl
    {
        public int ID { get; set; }
        /// <summary>
        /// The back-reference to the owning sheet. Setting it does not add the row to that sheet's
        /// list.
        /// </summary>
        public Quotasheet Quotasheet { get; set; }
        /// <summary>
        /// 流水类型(额度扣除,入账金额,订单删除回滚)
        /// </summary>
        public string Flowtype { get; set; }
        /// <summary>
        /// 单据流水号
        /// </summary>
        public string Serialno { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 导入人
        /// </summary>
        public string Importpeople { get; set; }
        /// <summary>
        /// 导入时间("yyyy-MM-dd HH:mm:ss")
        /// </summary>
        public DateTime Importdate { get; set; }
        public string Remarks { get; set; }
    }
}
