/*
 * Represents a settlement slip header with filler, approver, progress, receiver and total money.
 * Its SettlementSlipDtl lines each carry a Product with account, real and settlement quantities,
 * cost and settlement price. TotalMoney is a stored value, and nothing here computes it from the
 * lines.
 */
using System;
using System.Collections.Generic;
using TALTARIA.Models;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    public class SettlementSlip
    {
        public int ID { get; set; }
        public string SerialNo { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        public string Approver { get; set; }
        public DateTime ApproveTime { get; set; }
        public string Progress { get; set; }
        public string ReceiverID { get; set; }
        public string ReserialNo { get; set; }
        public decimal TotalMoney { get; set; }
        public string Remark { get; set; }
        public string Customer { get; set; }

        /// <summary>
        /// Starts as an empty list that the setter replaces wholesale, so lines can be added
        /// without a null check.
        /// </summary>
        IList<SettlementSlipDtl> _SettlementSlipDtlList = new List<SettlementSlipDtl>();
        public IList<SettlementSlipDtl> SettlementSlipDtlList { get { return _SettlementSlipDtlList; } set { this._SettlementSlipDtlList = value; } }
    }


    public class SettlementSlipDtl
    {

        public int ID { get; set; }
        public SettlementSlip SettlementSlip { get; set; }
        public Product Product { get; set; }
        public int AccountNum { get; set; }
        public int RealNum { get; set; }
        public decimal CostMoney { get; set; }
        public int SettlementNum { get; set; }
        public decimal SettlementPrice { get; set; }
    }

}
